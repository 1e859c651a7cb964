using System;
using System.Globalization;
using Enterprise.Common;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Вспомогательные методы для работы с дескриптором отчёта.
	/// </summary>
	public static class ReportDescriptorHelper
	{
		#region Static methods

		/// <summary>
		/// Генерирует и возвращает уникальный идентификатор отчёта.
		/// </summary>
		/// <param name="generationTime">Время генерации отчёта.</param>
		/// <returns>Уникальный идентификатор отчёта.</returns>
		public static string GenerateId(DateTime generationTime)
		{
			// Invariant culture keeps the digits and separators fixed. The id holds no colons and
			// ends in .html, so it can serve as a file name. The GUID keeps ids distinct when two
			// reports share the same second.
			return generationTime.ToString("yyyy.MM.dd HH-mm-ss", CultureInfo.InvariantCulture) + " " + Guid.NewGuid() + ".html";
		}

		/// <summary>
		/// Обновляет значение свойства <see cref="ReportDescriptor2.UtcGenerationTime"/> до UTC, если оно указано локально.
		/// </summary>
		/// <param name="report">Дескриптор отчёта. Дескриптор может быть не изменён в случае, если свойство <see cref="ReportDescriptor2.UtcGenerationTime"/> уже указано в UTC.</param>
		/// <returns>Дескриптор отчёта. Значение <see cref="ReportDescriptor2.UtcGenerationTime"/> не локально.</returns>
		public static ReportDescriptor2 UpgradeReportUtcTime(ReportDescriptor2 report)
		{
			// A non-UTC value is taken as local time with its offset kept in UtcOffsetTicks.
			// Marking it UTC and subtracting the offset gives the true UTC time. Example: 15:00
			// with a +3 h offset becomes 12:00 UTC.
			if (report.UtcGenerationTime.Kind != DateTimeKind.Utc)
			{
				// A new descriptor is returned and the input is left unchanged. Every field is
				// copied by hand, so a field added to ReportDescriptor2 must be added here too or
				// it is lost.
				return new ReportDescriptor2
				{
					DataSource = report.DataSource,
					Detalization = report.Detalization,
					Id = report.Id,
					LocalFrameEndTime = report.LocalFrameEndTime,
					LocalFrameStartTime = report.LocalFrameStartTime,
					Name = report.Name,
					Type = report.Type,
					UtcGenerationTime = report.UtcGenerationTime.SpecifyKind(DateTimeKind.Utc).AddTicks(-report.UtcOffsetTicks),
					UtcOffsetTicks = report.UtcOffsetTicks
				};
			}
			// The value is already UTC, so the same instance is returned.
			return report;
		}

		#endregion
	}
}
