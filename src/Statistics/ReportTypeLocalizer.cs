using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Локализатор для типов отчётов.
	/// </summary>
	[Serializable]
	public sealed class ReportTypeLocalizer : EnumLocalizer<ReportType>
	{
		#region Public methods

		/// <summary>
		/// Возвращает отображение значений типа <see cref="ReportType"/> в локализованный текст.
		/// </summary>
		/// <param name="resourceProvider">Объект, предоставляющий доступ к ресурсам.</param>
		/// <returns>Отображение значений типа <see cref="ReportType"/> в локализованный текст.</returns>
		public override IDictionary<ReportType, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Mailbox and transport antivirus reports get separate labels. A new ReportType member
			// needs its own entry here, or it has none.
			return new Dictionary<ReportType, string>
			{
				{ ReportType.AntivirusForMailbox, resourceProvider.GetString_Report_AntivirusForMailbox() },
				{ ReportType.AntivirusForTransport, resourceProvider.GetString_Report_AntivirusForTransport() },
				{ ReportType.Antispam, resourceProvider.GetString_Report_Antispam() }
			};
		}

		#endregion
	}
}
