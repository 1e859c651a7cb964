/*
 * Declares the same seven members, with the same types, as the fourth notification list subset;
 * only its summary differs.
 */
namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>
	/// Represents notifications settings for all events of the product.
	/// </summary>
	public interface INotificationListSubset5
	{
		IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }

		IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }

		ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }

		ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }

		ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }

		/// <summary>
		/// Bulk message filtering is the one entry typed with the extended system-events settings.
		/// </summary>
		ISystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings { get; set; }

		bool SendNotificationsToInternalUsersOnly { get; set; }
	}
}
