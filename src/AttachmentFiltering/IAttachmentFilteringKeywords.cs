namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents a list of attachment filtering keywords.
	/// </summary>
	public interface IAttachmentFilteringKeywords : IEntityListSettings<IAttachmentFilteringKeyword>
	{
	}
}
