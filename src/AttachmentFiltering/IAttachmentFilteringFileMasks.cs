namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents a list of attachment file masks.
	/// </summary>
	public interface IAttachmentFilteringFileMasks : IEntityListSettings<string>
	{
	}
}
