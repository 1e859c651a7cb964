/*
 * Builds default notification settings. Infected-email settings get subjects and an event-log flag
 * from one helper and per-recipient body templates from another. Attachment-filtering settings get
 * event logging, subjects and bodies from a third helper. License notifications go to the
 * administrator and the event log, with `ExpirationDays` set to 15. Bases notifications go to the
 * administrator. Bulk-message filtering logs to the event log. Notifications are limited to
 * internal users. Every template is a localized string from the resource provider.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Notifications
{
	public sealed class NotificationListSubset5DefaultValuesProvider : SubsetBuilderBase<INotificationListSubset5>
	{
		private readonly IResourceProvider _resourceProvider;

		public NotificationListSubset5DefaultValuesProvider(IObjectCreator objectCreator,
			IResourceProvider resourceProvider)
			: base(objectCreator)
		{
			_resourceProvider = resourceProvider;
		}

		protected override void BuildCore(INotificationListSubset5 blankInstance)
		{
			// Both helpers here receive the same `InfectedEmailNotificationSettings` but set
			// disjoint properties, subjects versus bodies, so their order does not change the
			// result.
			SetDefaultValuesForEmailProtectionNotification(blankInstance.InfectedEmailNotificationSettings);
			SetDefaultValuesForInfectedObjectNotification(blankInstance.InfectedEmailNotificationSettings);
			SetDefaultValuesForAttachmentFilteringNotification(blankInstance.AttachmentFilteringEmailNotificationSettings);

			blankInstance.LicenseNotificationsSettings.DoSendToAdministrator = true;
			blankInstance.LicenseNotificationsSettings.DoSaveToEventLog = true;
			blankInstance.LicenseNotificationsSettings.ExpirationDays = 15;

			blankInstance.BasesNotificationsSettings.DoSendToAdministrator = true;

			blankInstance.BulkMessagesFilteringNotificationSettings.DoSaveToEventLog = true;

			blankInstance.SendNotificationsToInternalUsersOnly = true;
		}

		/// <summary>
		/// Sender, receivers and administrator all get the administrator subject template; only
		/// additional addresses get the general one.
		/// </summary>
		private void SetDefaultValuesForEmailProtectionNotification(IProcessedEmailNotificationSettings subset)
		{
			subset.DoSaveToEventLog = true;

			subset.SenderEmailMessageSettings.SubjectTemplate
				= _resourceProvider.GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate();

			subset.ReceiversEmailMessageSettings.SubjectTemplate
				= _resourceProvider.GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate();

			subset.AdministratorEmailMessageSettings.SubjectTemplate
				= _resourceProvider.GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate();

			subset.AdditionalAddressesEmailMessageSettings.SubjectTemplate
				= _resourceProvider.GetString_Antivirus_Notification_GeneralNotificationSubjectTemplate();
		}

		/// <summary>
		/// Sets bodies only, each recipient kind with its own template; the event-log flag is left
		/// to the subject helper.
		/// </summary>
		private void SetDefaultValuesForInfectedObjectNotification(IProcessedEmailNotificationSettings subset)
		{
			subset.SenderEmailMessageSettings.BodyTemplate
				= _resourceProvider.GetString_Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate();

			subset.ReceiversEmailMessageSettings.BodyTemplate
				= _resourceProvider.GetString_Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate();

			subset.AdministratorEmailMessageSettings.BodyTemplate
				= _resourceProvider.GetString_Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate();

			subset.AdditionalAddressesEmailMessageSettings.BodyTemplate
				= _resourceProvider.GetString_Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate();
		}

		/// <summary>
		/// Sender and receivers share one subject template, while administrator and additional
		/// addresses share the general one. Each of the four gets its own body template.
		/// </summary>
		private void SetDefaultValuesForAttachmentFilteringNotification(IProcessedEmailNotificationSettings subset)
		{
			subset.DoSaveToEventLog = true;

			subset.SenderEmailMessageSettings.SubjectTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate();

			subset.ReceiversEmailMessageSettings.SubjectTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate();

			subset.AdministratorEmailMessageSettings.SubjectTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate();

			subset.AdditionalAddressesEmailMessageSettings.SubjectTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate();

			subset.SenderEmailMessageSettings.BodyTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_SenderNotificationBodyTemplate();

			subset.ReceiversEmailMessageSettings.BodyTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate();

			subset.AdministratorEmailMessageSettings.BodyTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate();

			subset.AdditionalAddressesEmailMessageSettings.BodyTemplate =
				_resourceProvider.GetString_AttachmentFiltering_Notification_GeneralNotificationBodyTemplate();
		}
	}
}
