/*
 * Background scan schedule: Type defaults to Manually, and besides Manually it has one member for
 * each of the three nested schedules.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IVsapiBackgroundScanningScheduleSettings
	{
		[DefaultPropertyValue(BackgroundScanningScheduleType.Manually)]
		BackgroundScanningScheduleType Type { get; set; }

		IEveryDaySchedule EveryDaySchedule { get; set; }

		IDaysOfWeekSchedule SelectedDaysSchedule { get; set; }

		IMonthlySchedule MonthlySchedule { get; set; }
	}
}
