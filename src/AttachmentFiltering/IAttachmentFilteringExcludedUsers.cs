namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	using ScanExcludedItem;

	/// <summary>
	/// Represents a list of users excluded from the attachment filtering.
	/// </summary>
	public interface IAttachmentFilteringExcludedUsers : IEntityListSettings<IScanExcludedItem>
	{
	}
}
