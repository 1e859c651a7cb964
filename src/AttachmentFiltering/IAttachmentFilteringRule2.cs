namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	/// <summary>
	/// Represents an attachment filtering rule with keywords (e.g. all attachments filtering rule)
	/// </summary>
	public interface IAttachmentFilteringRule2 : IAttachmentFilteringRule
	{
		/// <summary>
		/// Adds keywords to the rule, and each keyword Item is validated as a regular expression.
		/// </summary>
		IAttachmentFilteringKeywords Keywords { get; set; }
	}
}
