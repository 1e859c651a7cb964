namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	using ScanExcludedItem;

	/// <summary>
	/// Represents a list of users that are used as the filtering criteria - the email sender and email recipients.
	/// </summary>
	public interface IGroupExpandedAttachmentFilteringUsers : IEntityList<IExpandedScanExcludedItem>
	{
		/// <summary>
		/// Uses the same UserScope, but its entries are IExpandedScanExcludedItem values.
		/// </summary>
		UserScope Scope { get; set; }
	}
}
