/*
 * VSAPI scanning options: enabled by default, EnableStopping off, StoppingInterval in the range
 * 1–168 with a default of 3, and background scanning of attachment-only messages off.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IVsapiScanningSettings2
	{
		[DefaultPropertyValue(false)]
		bool EnableStopping { get; set; }

		[DefaultPropertyValue(3)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 168)]
		int StoppingInterval { get; set; }

		[DefaultPropertyValue(true)]
		bool Enabled { get; set; }

		[DefaultPropertyValue(false)]
		bool BackgroundScanningAttachmentMessagesOnly { get; set; }
	}
}
