namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using System;

	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents an attachment filtering rule.
	/// </summary>
	/// <remarks>
	/// Please note that IAttachmentFilteringSettings, IAttachmentFilteringSettings2 and IAttachmentFilteringRule interfaces are quite different, 
	/// furthermore that there are 2 regular attachment filtering rules - the all attachments filtering rule and built-in exe, com and js attachments
	/// filtering rule - to support migration of some settings from version 6.5.
	/// </remarks>
	public interface IAttachmentFilteringRule
	{
		bool IsRuleEnabled { get; set; }

		string RuleName { get; set; }

		Guid RuleId { get; set; }

		/// <summary>
		/// Skip leaves the object, Clean deletes only the object, and Delete removes the whole
		/// message.
		/// </summary>
		AttachmentFilteringAction FilteringAction { get; set; }

		bool DoSaveOriginalCopyToBackup { get; set; }

		/////////////////////////
		// All attachments rules
		/////////////////////////
		bool DoAddSubjectPrefix { get; set; }

		string SubjectPrefix { get; set; }

		bool AddSpamConfidenceLevelHeader { get; set; }

		bool DetectDocumentsWithMacros { get; set; }

		bool DetectPasswordProtected { get; set; }

		/// <summary>
		/// The size settings carry their own enable flag beside the byte limit.
		/// </summary>
		IAttachmentFilteringBySizeSettings BySize { get; set; }

		///////////////
		// Mask rules
		///////////////
		IAttachmentFilteringFormats FormatIds { get; set; }

		IAttachmentFilteringFileMasks FileMasks { get; set; }
		
		/// <summary>
		/// Recipients and Senders each carry a UserScope of All, External or Selected.
		/// </summary>
		IAttachmentFilteringUsers Recipients { get; set; }

		IAttachmentFilteringUsers Senders { get; set; }

		IAttachmentFilteringFileMasks ExcludedFileMasks { get; set; }

		/// <summary>
		/// Excluded users use IAttachmentFilteringExcludedUsers, a different type from the
		/// Recipients and Senders lists.
		/// </summary>
		IAttachmentFilteringExcludedUsers ExcludedRecipients { get; set; }
		
		IAttachmentFilteringExcludedUsers ExcludedSenders { get; set; }

		IAttachmentFilteringFormats ExcludedFormatIds { get; set; }
	}
}
