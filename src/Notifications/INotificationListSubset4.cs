/*
 * Keeps the infected and attachment filtering email settings, errors, bases, licensing and the
 * internal-only flag from the third list, drops the corrupted and protected kinds, and adds bulk
 * message filtering.
 */
namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>
	/// Provides a list of settings of notifications for antivirus messages.
	/// </summary>
	public interface INotificationListSubset4
	{
		IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }

		IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }

		ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }

		ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }

		ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }

		/// <summary>
		/// Uses the system-events type, which also carries additional addresses and an event log
		/// flag.
		/// </summary>
		ISystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings { get; set; }

		bool SendNotificationsToInternalUsersOnly { get; set; }
	}
}
