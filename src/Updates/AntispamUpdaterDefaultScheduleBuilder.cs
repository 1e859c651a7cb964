using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	/// <summary>
	/// Инициализатор подмножеств типа <see cref="IAntispamUpdaterTaskSubset"/>.
	/// </summary>
	public class AntispamUpdaterDefaultScheduleBuilder : SubsetBuilderBase<IAntispamUpdaterTaskSubset>
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="AntispamUpdaterDefaultScheduleBuilder"/>.
		/// </summary>
		/// <param name="objectCreator">Фабрика объектов.</param>
		public AntispamUpdaterDefaultScheduleBuilder(IObjectCreator objectCreator)
			: base(objectCreator)
		{
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Применяет инициализатор к экземпляру.
		/// </summary>
		/// <param name="blankInstance">Экземпляр, который требуется инициализировать.</param>
		protected override void BuildCore(IAntispamUpdaterTaskSubset blankInstance)
		{
			// By default the update runs periodically, five times per hour, which is every 12
			// minutes if the runs are spaced evenly.
			blankInstance.ScheduleType = FrequentScheduleType.Periodical;
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Hour;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 5;
		}

		#endregion
	}
}
