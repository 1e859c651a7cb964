namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>
	/// Represents email messages sending settings for kinds of antispam messages.
	/// </summary>
	public interface IAntispamNotificationSubset
	{
		/// <summary>
		/// Spam, phishing and mass mail each keep their own notification settings.
		/// </summary>
		INotificationSettings SpamNotificationSettings { get; set; }

		INotificationSettings PhishingNotificationSettings { get; set; }

		INotificationSettings MassMailNotificationSettings { get; set; }
	}
}
