/*
 * Links two update events. Whenever the server installation list subset changes, it raises an
 * update for the storages subset, because the protected-store list is derived from that
 * installation list.
 */
using Enterprise.Common;
using Enterprise.Configuration.UpdateNotifications;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public class ExchangeStoragesSubsetUpdateNotifier
    {
        public ExchangeStoragesSubsetUpdateNotifier(
            IAfterSubsetUpdatedEventSource subsetUpdatedEventSource,
            ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser)
        {
            AdvancedGuard.CheckValuesNotNull(subsetUpdatedEventSource, subsetUpdatedEventRaiser);

            // The subscription is made in the constructor. The class keeps no fields and offers no
            // way to unsubscribe.
            subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(typeof(IServerProductInstallationList3),
                () => subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(typeof(IStoragesSubset)));
        }
    }
}
