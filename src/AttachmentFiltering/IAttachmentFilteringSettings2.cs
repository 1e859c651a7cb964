namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Contains attachment filtering settings for all computers of the network.
	/// </summary>
	public interface IAttachmentFilteringSettings2
	{
		/// <summary>
		/// Indicates that the attachment filtering functionality must be enabled.
		/// </summary>
		bool IsAttachmentFilteringEnabled { get; set; }

		/// <summary>
		/// Indicates that the attachment filtering by name must be enabled.
		/// </summary>
		bool IsFilteringByNameEnabled { get; set; }

		/// <summary>
		///  Indicates that the attachment filtering by type must be enabled. Must always be false!
		/// </summary>
		bool IsFilteringByFormatEnabled { get; set; }

		/// <summary>
		/// Indicates that the attachment filtering by size must be enabled.
		/// </summary>
		bool IsFilteringBySizeEnabled { get; set; }

		/// <summary>
		/// Indicates that the attachment filtering of documents based on macros must be enabled.
		/// </summary>
		bool IsFilteringByDocumentsWithMacrosEnabled { get; set; }

		/// <summary>
		/// Gets or sets the action which will be performed over suspicious mails.
		/// </summary>
		AttachmentFilteringAction FilteringAction { get; set; }

		/// <summary>
		/// Indicates that the program must save a copy of the suspicious object. Must always be false!
		/// </summary>
		bool DoSaveOriginalCopyToBackup { get; set; }

		/// <summary>
		/// Indicates that it is necessary to insert a prefix into the mail message subject. Must always be false!
		/// </summary>
		bool DoAddSubjectPrefix { get; set; }

		/// <summary>
		/// Gets or sets the prefix which will be inserted into the mail message subject. Must always be null!
		/// </summary>
		string SubjectPrefix { get; set; }

		/// <summary>
		/// Format ids belong to filtering by type, which the summary above requires to stay off.
		/// </summary>
		IAttachmentFilteringFormats FormatIds { get; set; }

		/// <summary>
		/// Declares the same members as IAttachmentFilteringSettings, and an edit to one interface
		/// does not carry over to the other.
		/// </summary>
		IAttachmentNamePatterns NamePatterns { get; set; }
		
		/// <summary>
		/// Limit of size in bytes for attachment filtering by size.
		/// </summary>
		int MaximumSizeInBytes { get; set; }
	}
}
