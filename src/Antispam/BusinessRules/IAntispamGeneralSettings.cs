/*
 * General antispam switches: protection and the engine flag default off, Severity defaults to
 * Standard, probable-spam marking defaults on, and the three document parsers default off.
 */
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntispamGeneralSettings
	{
		[DefaultPropertyValue(false)]
		bool ProtectionEnabled { get; set; }

		[DefaultPropertyValue(false)]
		bool KasEngineDisabled { get; set; }

		/// <summary>
		/// FiltrationSeverity numbers start at 1, so default(FiltrationSeverity) is not a named
		/// member; the attribute supplies Standard, which is 2.
		/// </summary>
		[DynamicOptionName("SPAM_RATE_LIMIT")]
		[DefaultPropertyValue(FiltrationSeverity.Standard)]
		[PropertyUserFriendlyName("Sensitivity level")]
		FiltrationSeverity Severity { get; set; }

		[DynamicOptionName("PROBABLE_SPAM_ON")]
		[DefaultPropertyValue(true)]
		bool MarkProbableSpam { get; set; }

		[DefaultPropertyValue(false)]
		bool ParseMsoffice { get; set; }

		[DefaultPropertyValue(false)]
		bool ParseRtf { get; set; }

		[DefaultPropertyValue(false)]
		bool ParsePdf { get; set; }

		[DefaultPropertyValue(false)]
		bool OutboundMailProtectionEnabled { get; set; }
	}
}
