/*
 * Combines common system-event settings and additional-address settings, and adds a flag for
 * saving to the event log.
 */
namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets.Notifications;

	public interface ISystemEventsNotificationsSettings : ICommonSystemEventsNotificationsSettings, INotificationToAdditionalAddressesSettings
	{
		bool DoSaveToEventLog { get; set; }
	}
}
