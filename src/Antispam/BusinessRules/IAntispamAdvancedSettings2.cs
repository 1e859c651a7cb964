/*
 * Advanced antispam options layered on the KSN settings. Properties with DynamicOptionName carry
 * the engine option name they map to, while others, such as DnsTimeout or UseSpf, carry none. Both
 * timeouts are validated to the range 1–600, and the two obsolete flags declare no default.
 */
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Ksn;
using Enterprise.Configuration.Validation;
using System;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntispamAdvancedSettings2 : IKsnSettings
	{
		[DefaultPropertyValue(false)]
		[PropertyUserFriendlyName("Scan authorized connections for spam")]
		bool IgnoreConnectionTrust { get; set; }

		[DefaultPropertyValue(true)]
		bool EnablePostmasterAddressExclusion { get; set; }

		/// <summary>
		/// Each of the six Consider flags maps to a header or subject option name, and all of them
		/// default to on.
		/// </summary>
		[DynamicOptionName("HEADERS_TO_UNDISCLOSED")]
		[DefaultPropertyValue(true)]
		bool ConsiderUndisclosedRecipients { get; set; }

		[DynamicOptionName("HEADERS_FROM_OR_TO_DIGITS")]
		[DefaultPropertyValue(true)]
		bool ConsiderDigitsInAddresses { get; set; }

		[DynamicOptionName("HEADERS_FROM_OR_TO_NO_DOMAIN")]
		[DefaultPropertyValue(true)]
		bool ConsiderDomainPartAbsenceInAddress { get; set; }

		[DynamicOptionName("HEADERS_SUBJECT_TOO_LONG")]
		[DefaultPropertyValue(true)]
		bool ConsiderTooLongSubject { get; set; }

		[DynamicOptionName("HEADERS_SUBJECT_WS_OR_DOTS")]
		[DefaultPropertyValue(true)]
		bool ConsiderWhitespacesOrDotsInSubject { get; set; }

		[DynamicOptionName("HEADERS_SUBJECT_DIGIT_OR_TIME_ID")]
		[DefaultPropertyValue(true)]
		bool ConsiderDigitIdOrTimestampInSubject { get; set; }

		/// <summary>
		/// The option name and the display name both differ from the property name, yet all three
		/// refer to this one flag.
		/// </summary>
		[DynamicOptionName("DKIM_ENABLED")]
		[PropertyUserFriendlyName("UseExternalResourcesForSpamScan")]
		[DefaultPropertyValue(true)]
		bool UseDns { get; set; }

		/// <summary>
		/// The allowed range is 1–600 with a default of 5, so a value of 0 fails the validator.
		/// </summary>
		[DefaultPropertyValue(5)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 600)]
		int DnsTimeout { get; set; }

		[DynamicOptionName("DNS_HOST_IN_DNS")]
		[DefaultPropertyValue(true)]
		bool CheckSenderIpInDns { get; set; }

		[DefaultPropertyValue(true)]
		bool UseSpf { get; set; }

		/// <summary>
		/// This flag is marked obsolete and, unlike its neighbours, has no DefaultPropertyValue.
		/// </summary>
		[Obsolete]
		bool UseDnsBlacklistDefault { get; set; }

		/// <summary>
		/// It has the same 1–600 range as DnsTimeout but defaults to 10.
		/// </summary>
		[DefaultPropertyValue(10)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 600)]
		int UrgentDetectionSystemTimeout { get; set; }

		/// <summary>
		/// The four language flags default to off and map to LANG_ option names.
		/// </summary>
		[DynamicOptionName("LANG_CHINESE")]
		[DefaultPropertyValue(false)]
		bool TreatChineseAsSpam { get; set; }

		[DynamicOptionName("LANG_KOREAN")]
		[DefaultPropertyValue(false)]
		bool TreatKoreanAsSpam { get; set; }

		[DynamicOptionName("LANG_THAI")]
		[DefaultPropertyValue(false)]
		bool TreatThaiAsSpam { get; set; }

		[DynamicOptionName("LANG_JAPANESE")]
		[DefaultPropertyValue(false)]
		bool TreatJapaneseAsSpam { get; set; }

		[DefaultPropertyValue(true)]
		bool UseGsg { get; set; }

		[Obsolete]
		bool UseSpamUrlRealtimeBlocklistsDefault { get; set; }

		[DynamicOptionName("DNS_DYNAMIC_RESOLVED_FROM")]
		[DefaultPropertyValue(false)]
		bool UseSenderDnsDynamicResolving { get; set; }
	}
}
