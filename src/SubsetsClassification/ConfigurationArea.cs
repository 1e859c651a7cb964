/*
 * Classifies product configuration into eight areas, each a single-bit flag.
 */
namespace Configuration.SecurityForExchange.SubsetsClassification
{
	using System;

	using Enterprise.Common.Localizing;

	/// <summary>
	/// Defines the product configuration stuff.
	/// </summary>
	[Flags]
	[EnumLocalizerType(typeof(ConfigurationAreaLocalizer))]
	public enum ConfigurationArea
	{
		/// <summary>
		/// Each member is its own bit, so areas combine with OR; HubProtection | Updates gives 1 +
		/// 8 = 9.
		/// </summary>
		HubProtection = (1 << 0),

		MailboxProtection = (1 << 1),

		AntivirusGeneralProtection = (1 << 2),

		Updates = (1 << 3),

		Logging = (1 << 4),

		Reports = (1 << 5),

		Notifications = (1 << 6),

		Kernel = (1 << 7),
	}
}
