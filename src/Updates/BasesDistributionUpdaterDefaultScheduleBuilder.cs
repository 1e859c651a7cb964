using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	/// <summary>
	/// Инициализатор подмножеств типа <see cref="IBasesDistributionSettings"/>.
	/// </summary>
	public class BasesDistributionUpdaterDefaultScheduleBuilder : SubsetBuilderBase<IBasesDistributionSettings>
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="BasesDistributionUpdaterDefaultScheduleBuilder"/>.
		/// </summary>
		/// <param name="objectCreator">Фабрика объекта.</param>
		public BasesDistributionUpdaterDefaultScheduleBuilder(IObjectCreator objectCreator)
			: base(objectCreator)
		{
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Применяет инициализатор к экземпляру.
		/// </summary>
		/// <param name="blankInstance">Экземпляр, который требуется инициализировать.</param>
		protected override void BuildCore(IBasesDistributionSettings blankInstance)
		{
			// The server is not a bases distributor by default, but the schedule is still filled
			// in, so enabling distribution later starts with five runs per hour.
			blankInstance.IsBasesDistributor = false;

			blankInstance.ScheduleType = FrequentScheduleType.Periodical;
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Hour;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 5;
		}

		#endregion
	}
}
