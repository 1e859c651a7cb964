/*
 * A protected-store loader for a standalone or virtual server. A server counts as managed when its
 * FQDN matches the configured one, ignoring case. The store query returns an empty list when
 * Active Directory is unavailable or the search throws a COMException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;
using Enterprise.Configuration.ClientHolder.Helpers;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public sealed class ExchangeStoragesSettingsStorageForVirtualServerOrStandalone : ExchangeStoragesSettingsStorageBase
    {
        public ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(
            ExchangeStoragesSettingsStorageBaseParameters parameters)
            : base(parameters)
        {
        }

        protected override bool IsServerManagedByMyConfiguration(IServerProductInstallation3 server)
        {
            return server.ServerFqdn.Equals(Parameters.ServerFqdn, StringComparison.OrdinalIgnoreCase);
        }

        protected override IEnumerable<IExchangeStore> GetProtectedStoreList()
        {
            // An empty list lets Load still return a valid subset with no stores.
            if (!Parameters.ActiveDirectoryPartitionResolver.IsActiveDirectoryAvailable)
                return new List<IExchangeStore>();

            try
            {
                // Only the directory search inside the base method runs within this try. Its
                // filtering runs later, when Load enumerates the result.
                return base.GetProtectedStoreList();
            }
            catch (COMException exception)
            {
                // The full exception text is logged as a warning, and loading continues with no
                // stores.
                Parameters.Logger.Write(EventSeverity.Warning, exception.ToString());
                return new List<IExchangeStore>();
            }
        }
    }
}
