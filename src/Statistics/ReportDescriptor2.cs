using System;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Дескриптор отчёта со временем, указанным в формате UTC.
	/// </summary>
	public struct ReportDescriptor2
	{
		#region Public methods

		/// <summary>
		/// Идентификатор отчёта.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Название отчёта.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Тип отчёта.
		/// </summary>
		public ReportType Type { get; set; }

		/// <summary>
		/// Степень детализации отчёта.
		/// </summary>
		public ReportDetalization Detalization { get; set; }

		/// <summary>
		/// Время генерации отчёта.
		/// </summary>
		public DateTime UtcGenerationTime { get; set; }

		/// <summary>
		/// Начальное время интервала отчёта.
		/// </summary>
		public DateTime LocalFrameStartTime { get; set; }

		/// <summary>
		/// Конечное время интервала отчёта.
		/// </summary>
		public DateTime LocalFrameEndTime { get; set; }

		/// <summary>
		/// Смещение в тиках относительно Coordinated Universal Time (UTC).
		/// </summary>
		public long UtcOffsetTicks { get; set; }

		/// <summary>
		/// Источник данных отчёта.
		/// </summary>
		public string DataSource { get; set; }

		#endregion
	}
}
