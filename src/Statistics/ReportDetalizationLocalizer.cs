using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Локализатор для степеней детализации отчётов.
	/// </summary>
	[Serializable]
	public sealed class ReportDetalizationLocalizer : EnumLocalizer<ReportDetalization>
	{
		#region Public methods

		/// <summary>
		/// Возвращает отображение значений типа <see cref="ReportDetalization"/> в локализованный текст.
		/// </summary>
		/// <param name="resourceProvider">Объект, предоставляющий доступ к ресурсам.</param>
		/// <returns>Отображение значений типа <see cref="ReportDetalization"/> в локализованный текст.</returns>
		public override IDictionary<ReportDetalization, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// A new dictionary on each call. A ReportDetalization member not listed here has no
			// entry in the map, so new members need a line added.
			return new Dictionary<ReportDetalization, string>
			{
				{ ReportDetalization.Standard, resourceProvider.GetString_Report_Standard() },
				{ ReportDetalization.Detailed, resourceProvider.GetString_Report_Detailed() }
			};
		}

		#endregion
	}
}
