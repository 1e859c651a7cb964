namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Validation;

	/// <summary>
	/// Represents a keyword used in the attachment filtering settings.
	/// </summary>
	public interface IAttachmentFilteringKeyword
	{
		/// <summary>
		/// Gets or sets a value of the attachment keyword.
		/// </summary>
		[IsRegexValidator]
		string Item { get; set; }
	}
}
