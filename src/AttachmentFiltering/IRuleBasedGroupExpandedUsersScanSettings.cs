namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using System;

	using ScanExcludedItem;

	/// <summary>
	/// Represents an object that wraps most of the additional parameters necessary for attachment filtering.
	/// </summary>
	public interface IRuleBasedGroupExpandedUsersScanSettings
	{
		/// <summary>
		/// A Guid, the same type as IAttachmentFilteringRule.RuleId.
		/// </summary>
		Guid RuleId { get; set; }

		/// <summary>
		/// Senders and Recipients are group-expanded lists, each with its own UserScope.
		/// </summary>
		IGroupExpandedAttachmentFilteringUsers Senders { get; set; }

		IGroupExpandedAttachmentFilteringUsers Recipients { get; set; }

		IGroupExpandedAttachmentFilteringSenderScanExclusions ExcludedSenders { get; set; }

		IGroupExpandedAttachmentFilteringRecipientScanExclusions ExcludedRecipients { get; set; }
	}
}
