namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents a list of attachment format identifiers.
	/// </summary>
	public interface IAttachmentFilteringFormats : IEntityListSettings<string>
	{
	}
}
