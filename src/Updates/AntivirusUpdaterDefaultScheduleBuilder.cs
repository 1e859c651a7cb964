using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	/// <summary>
	/// Инициализатор подмножеств типа <see cref="IAntivirusUpdaterTaskSubset2"/>.
	/// </summary>
	public class AntivirusUpdaterDefaultScheduleBuilder : SubsetBuilderBase<IAntivirusUpdaterTaskSubset2>
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="AntivirusUpdaterDefaultScheduleBuilder"/>.
		/// </summary>
		/// <param name="objectCreator">Фабрика объектов.</param>
		public AntivirusUpdaterDefaultScheduleBuilder(IObjectCreator objectCreator)
			: base(objectCreator)
		{
		}

		#endregion

		#region Protected методы

		/// <summary>
		/// Применяет инициализатор к экземпляру.
		/// </summary>
		/// <param name="blankInstance">Экземпляр, который требуется инициализировать.</param>
		protected override void BuildCore(IAntivirusUpdaterTaskSubset2 blankInstance)
		{
			// Antivirus updates default to once a day, much less often than the five-per-hour
			// antispam and bases distribution schedules.
			blankInstance.ScheduleType = FrequentScheduleType.Periodical;
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Day;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 1;
		}

		#endregion
	}
}
