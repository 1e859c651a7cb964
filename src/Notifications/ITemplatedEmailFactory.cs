namespace Configuration.SecurityForExchange.Notifications
{
	using Enterprise.Common.Mailing;
	using Enterprise.Notifications;
	using Enterprise.Notifications.Notifiers;

	/// <summary>
	/// Creates email messages from notification templates.
	/// </summary>
	public interface ITemplatedEmailFactory
	{
		/// <summary>
		/// Builds a single message for all the given recipients and fills in its values from
		/// valueProvider.
		/// </summary>
		IEmailMessage CreateMessage(EmailTemplate emailTemplate, string[] recipients, IEntityValueProvider valueProvider);
	}
}
