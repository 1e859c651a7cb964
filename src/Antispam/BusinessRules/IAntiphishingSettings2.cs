/*
 * Antiphishing settings: two checker flags that default to on, and a nested action that has no
 * attribute default and whose values are set by AntiphishingSettingsDefaultValuesProvider.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntiphishingSettings2
	{
		[DefaultPropertyValue(true)]
		[PropertyUserFriendlyName("IsAntiphishingEnabled")]
		bool UseStandardChecker { get; set; }

		[DefaultPropertyValue(true)]
		[SuppressPropertyAudit]
		bool UseWmufChecker { get; set; }

		IAntispamAction PhishingAction { get; set; }
	}
}
