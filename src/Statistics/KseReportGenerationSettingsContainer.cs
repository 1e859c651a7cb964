using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Контейнер настроек расписания задач генерации отчётов сервера Exchange.
	/// </summary>
	public class KseReportGenerationSettingsContainer : SettingsContainer
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="KseReportGenerationSettingsContainer"/>.
		/// </summary>
		public KseReportGenerationSettingsContainer()
		{
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Возвращает или задаёт значение, отражающее глобальные настройки расписания задач генерации отчётов.
		/// </summary>
		public IGlobalKseReportGenerationTaskScheduleSettingsSubset GlobalKseReportGenerationTaskScheduleSettingsSubset
		{
			// Declared with no initializer, and this class never assigns it, so any value comes
			// from outside the class.
			get;
			set;
		}

		#endregion
	}
}
