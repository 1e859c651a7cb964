/*
 * Supplies notification placeholder values for the license. The days left, localized expiration
 * date text and serial number are keyed by fixed names and handed to the base provider with an
 * empty entities provider.
 */
using System.Collections.Generic;
using System.Globalization;
using Enterprise.Common.Licensing;
using Enterprise.Common.Localizing;
using Enterprise.Eka.Interfaces.Licensing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Configuration.SecurityForExchange.Notifications
{
	public sealed class LicenseEntityProvider : CommonInformationEntityProviderBase
	{
		private const string ExpirationDate = "EXPIRATION_DATE";

		private const string ExpirationDays = "EXPIRATION_DAYS";

		private const string LicenseNumber = "LICENSE_NUMBER";

		public LicenseEntityProvider(LicensingStatusInfo2 licensingStatusInfo, IResourceProvider resourceProvider)
			: base(new EmptyEntitiesProvider(), resourceProvider, GetEntityValues(licensingStatusInfo, resourceProvider))
		{
		}

		/// <summary>
		/// Static because it runs as a base-constructor argument, before the instance exists. The
		/// date text depends on whether the active key is installed.
		/// </summary>
		private static IDictionary<string, string> GetEntityValues(LicensingStatusInfo2 licensingStatusInfo,
			IResourceProvider resourceProvider)
		{
			string expirationDateString = LicensingLocalizationHelpers.GetExpirationDateString(licensingStatusInfo.ActiveKey.IsInstalled,
				licensingStatusInfo.LicenseExpirationDate, resourceProvider);

			return new Dictionary<string, string>
			{
				{ExpirationDays, licensingStatusInfo.DaysTillExpirationDate.ToString(CultureInfo.InvariantCulture)},
				{ExpirationDate, expirationDateString},
				{LicenseNumber, licensingStatusInfo.ActiveKey.SerialNumber},
			};
		}
	}
}
