namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	using ScanExcludedItem;

	/// <summary>
	/// Represents the excluded recipients of an attachment filtering rule, groups expanded.
	/// </summary>
	public interface IGroupExpandedAttachmentFilteringRecipientScanExclusions : IEntityList<IExpandedScanExcludedItem>
	{
	}
}
