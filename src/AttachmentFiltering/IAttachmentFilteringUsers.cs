namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	using ScanExcludedItem;

	/// <summary>
	/// Represents the filtering scope
	/// </summary>
	public enum UserScope
	{
		/// <summary>
		/// Filter from or to all users
		/// </summary>
		All,

		/// <summary>
		/// Filter from or to all external users
		/// </summary>
		External,

		/// <summary>
		/// Filter from or to a selected set of users
		/// </summary>
		Selected
	}

	/// <summary>
	/// Represents a list of users that are used as the filtering criteria - the email sender and email recipients.
	/// </summary>
	public interface IAttachmentFilteringUsers : IEntityListSettings<IScanExcludedItem>
	{
		/// <summary>
		/// The inherited list holds IScanExcludedItem entries, each either a single value or a
		/// container, as IsContainer tells.
		/// </summary>
		UserScope Scope { get; set; }
	}
}
