using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Локализатор для интервалов времени отчётов.
	/// </summary>
	[Serializable]
	public sealed class ReportTimeFrameLengthLocalizer : EnumLocalizer<ReportTimeFrameLength>
	{
		#region Public methods

		/// <summary>
		/// Возвращает отображение значений типа <see cref="ReportTimeFrameLength"/> в локализованный текст.
		/// </summary>
		/// <param name="resourceProvider">Объект, предоставляющий доступ к ресурсам.</param>
		/// <returns>Отображение значений типа <see cref="ReportTimeFrameLength"/> в локализованный текст.</returns>
		public override IDictionary<ReportTimeFrameLength, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Each length maps to a "last" period label. A ReportTimeFrameLength member missing
			// here gets no entry, so extending the enum needs a matching line.
			return new Dictionary<ReportTimeFrameLength, string>
			{
				{ ReportTimeFrameLength.Day, resourceProvider.GetString_Report_LastDay() },
				{ ReportTimeFrameLength.Week, resourceProvider.GetString_Report_LastWeek() },
				{ ReportTimeFrameLength.Month, resourceProvider.GetString_Report_LastMonth() }
			};
		}

		#endregion
	}
}
