/*
 * Groups notification settings by event kind. The infected, corrupted, protected and attachment
 * filtering kinds share one type that carries sender and receiver messages and an event log flag.
 * Errors and bases share the common system-events type, licensing has its own type, and one flag
 * covers sending only to internal users.
 */
namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>
	/// Provides a list of settings of notifications for antivirus messages.
	/// </summary>
	public interface INotificationListSubset3
	{
		IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }

		IProcessedEmailNotificationSettings CorruptedEmailNotificationSettings { get; set; }

		IProcessedEmailNotificationSettings ProtectedEmailNotificationSettings { get; set; }

		IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }

		ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }

		ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }

		ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }

		bool SendNotificationsToInternalUsersOnly { get; set; }
	}
}
