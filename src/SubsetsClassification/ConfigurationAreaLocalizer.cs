using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.SubsetsClassification
{
	/// <summary>
	/// Локализатор для <see cref="ConfigurationArea"/>.
	/// </summary>
	[Serializable]
	public sealed class ConfigurationAreaLocalizer : EnumLocalizer<ConfigurationArea>
	{
		/// <summary>
		/// Возвращает отображение значений типа <see cref="ConfigurationArea"/> в локализованный текст.
		/// </summary>
		/// <param name="resourceProvider">Объект, предоставляющий доступ к ресурсам.</param>
		/// <returns>Отображение значений типа <see cref="ConfigurationArea"/> в локализованный текст.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="resourceProvider"/> равен <see langword="null"/>.</exception>
		public override IDictionary<ConfigurationArea, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Some areas reuse labels from other screens. For example, AntivirusGeneralProtection
			// shows the antivirus exclusion settings text. Every ConfigurationArea member needs a
			// key here, and a duplicate key throws ArgumentException when the dictionary is built.
			return new Dictionary<ConfigurationArea, string>
			{
				{ ConfigurationArea.HubProtection, resourceProvider.GetString_Configuration_Hub() },
				{ ConfigurationArea.MailboxProtection, resourceProvider.GetString_Configuration_MailboxAntivirusPane() },
				{ ConfigurationArea.AntivirusGeneralProtection, resourceProvider.GetString_Configuration_AntivirusExclusionSettings() },
				{ ConfigurationArea.Updates, resourceProvider.GetString_ImportExportConfiguration_UpdatesConfiguration() },
				{ ConfigurationArea.Logging, resourceProvider.GetString_ImportExportConfiguration_LoggingConfiguration() },
				{ ConfigurationArea.Reports, resourceProvider.GetString_ImportExportConfiguration_ReportsConfiguration() },
				{ ConfigurationArea.Notifications, resourceProvider.GetString_ImportExportConfiguration_NotificationsConfiguration() },
				{ ConfigurationArea.Kernel, resourceProvider.GetString_ImportExportConfiguration_KernelConfiguration() }
			};
		}
	}
}
