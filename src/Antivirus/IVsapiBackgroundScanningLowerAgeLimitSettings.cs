/*
 * Recent-message limit for background scanning: on by default and displayed as
 * "DoScanRecentMessagesOnly", with DayCount in the range 1–364 and a default of 3.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IVsapiBackgroundScanningLowerAgeLimitSettings
	{
		[DefaultPropertyValue(true)]
		[PropertyUserFriendlyName("DoScanRecentMessagesOnly")]
		bool Enabled { get; set; }

		[DefaultPropertyValue(3)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 364)]
		int DayCount { get; set; }
	}
}
