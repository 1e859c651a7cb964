/*
 * Builds antispam notification defaults by putting one localized body template into the spam,
 * phishing and mass-mail notification settings.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Notifications
{
	public sealed class AntispamNotificationSubsetDefaultValuesProvider : SubsetBuilderBase<IAntispamNotificationSubset>
	{
		private readonly IResourceProvider _resourceProvider;

		public AntispamNotificationSubsetDefaultValuesProvider(IObjectCreator objectCreator,
			IResourceProvider resourceProvider)
			: base(objectCreator)
		{
			_resourceProvider = resourceProvider;
		}

		protected override void BuildCore(IAntispamNotificationSubset blankInstance)
		{
			// Read once and assigned to all three kinds, so they start with identical body text.
			string sharedTemplate = _resourceProvider.GetString_Antispam_Notification_SpamNotificationBodyTemplate();

			blankInstance.SpamNotificationSettings.BodyTemplate = sharedTemplate;
			blankInstance.PhishingNotificationSettings.BodyTemplate = sharedTemplate;
			blankInstance.MassMailNotificationSettings.BodyTemplate = sharedTemplate;
		}
	}
}
