namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>
	/// Provides a set of settings for notification types about message that already were processed / handled.
	/// </summary>
	public interface IProcessedEmailNotificationSettings : IProcessedObjectNotificationSettings
	{
		/// <summary>
		/// The sender and the receivers get separate message settings, so each side can be notified
		/// differently.
		/// </summary>
		IEmailMessageSettings SenderEmailMessageSettings { get; set; }

		IEmailMessageSettings ReceiversEmailMessageSettings { get; set; }

		bool DoSaveToEventLog { get; set; }
	}
}
