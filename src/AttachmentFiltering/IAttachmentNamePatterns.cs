namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents a list of attachment name patterns.
	/// </summary>
	public interface IAttachmentNamePatterns : IEntityListSettings<string>
	{
	}
}
