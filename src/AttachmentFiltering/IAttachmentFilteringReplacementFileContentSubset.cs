namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	/// <summary>
	/// Contains the content of the file that replaces an attachment deleted by the attachment filtering.
	/// </summary>
	public interface IAttachmentFilteringReplacementFileContentSubset : IReplacementFileContent
	{
	}
}
