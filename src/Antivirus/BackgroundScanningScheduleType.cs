/*
 * Background scan schedule kinds; Manually is 0, so default(BackgroundScanningScheduleType) is
 * Manually.
 */
using System;

namespace Configuration.SecurityForExchange.Antivirus
{
	[Serializable]
	public enum BackgroundScanningScheduleType
	{
		Manually = 0,
		Daily,
		SelectedDays,
		Monthly,
	}
}
