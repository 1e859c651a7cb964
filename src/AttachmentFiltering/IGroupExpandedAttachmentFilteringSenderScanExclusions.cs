namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	using ScanExcludedItem;

	/// <summary>
	/// Represents the excluded senders of an attachment filtering rule, groups expanded.
	/// </summary>
	public interface IGroupExpandedAttachmentFilteringSenderScanExclusions : IEntityList<IExpandedScanExcludedItem>
	{
	}
}
