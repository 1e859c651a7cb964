/*
 * Bulk message filtering: off by default, with MaximumMailsCount 100 and PeriodInMinutes 30 by
 * default, optional subject and attachment checks, a delete-message action and an email exclusion
 * list.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IBulkMessagesFilteringSettings
	{
		[DefaultPropertyValue(false)]
		bool IsProtectionEnabled { get; set; }

		[DefaultPropertyValue(100)]
		int MaximumMailsCount { get; set; }

		[DefaultPropertyValue(30)]
		int PeriodInMinutes { get; set; }

		[DefaultPropertyValue(false)]
		bool DoCheckSubject { get; set; }

		[DefaultPropertyValue(false)]
		bool DoCheckAttachment { get; set; }

		[DefaultPropertyValue(AntivirusRestrictedAction.DeleteMessage)]
		AntivirusRestrictedAction Action { get; set; }

		IAntivirusItemScanExclusions ExcludedEmailAddresses { get; set; }
	}
}
