/*
 * Reads and writes a per-store virus-scan flag kept in a global list of store protection states.
 * Each state is keyed by the store GUID formatted as a "D" string. A store with no entry counts as
 * enabled, so entries are created only to record that a store is disabled.
 */
using System;
using System.Linq;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public static class GlobalExchangeStoreStatesHelper
    {
        public static bool IsScanningEnabledForStore(
            IGlobalExchangeStoreStates2 globalExchangeStoreStates,
            IExchangeStore store)
        {
            var globalStoreStates = FindGlobalStoreState(globalExchangeStoreStates, store.StoreGuid);
            // No entry means scanning is on. Single throws if more than one entry has the same id.
            return !globalStoreStates.Any() || globalStoreStates.Single().VirusScanEnabled;
        }

        public static void SetScanningEnabledForStore(
            IGlobalExchangeStoreStates2 globalExchangeStoreStates,
            ISubsetTypeManager subsetTypeManager,
            IExchangeStore store,
            bool isScanningEnabled)
        {
            IExchangeStoreProtectionState2[] globalStoreStates = FindGlobalStoreState(globalExchangeStoreStates,
                store.StoreGuid);
            if (!globalStoreStates.Any())
            {
                // Enabling a store that has no entry needs no change, because a missing entry
                // already reads as enabled.
                if (isScanningEnabled)
                    return;

                // Disabling a store that has no entry adds a new state with the flag false.
                IExchangeStoreProtectionState2 newStoreProtectionState =
                    CreateExchangeStoreProtectionStateSubset(store.StoreGuid, subsetTypeManager);
                newStoreProtectionState.VirusScanEnabled = false;
                globalExchangeStoreStates.LocalSubsets.Add(newStoreProtectionState);
                return;
            }

            // Existing entries are updated in place and never removed, so re-enabling a store
            // leaves an entry holding true.
            globalStoreStates.Single().VirusScanEnabled = isScanningEnabled;
        }

        private static IExchangeStoreProtectionState2 CreateExchangeStoreProtectionStateSubset(Guid storeId,
            ISubsetTypeManager subsetTypeManager)
        {
            IExchangeStoreProtectionState2 exchangeStoreProtectionState =
                subsetTypeManager.CreateObject<IExchangeStoreProtectionState2>();
            // Writes the id in the same "D" form that FindGlobalStoreState compares against.
            exchangeStoreProtectionState.Id = storeId.ToString(@"D");
            return exchangeStoreProtectionState;
        }

        private static IExchangeStoreProtectionState2[] FindGlobalStoreState(
            IGlobalExchangeStoreStates2 globalExchangeStoreStates,
            Guid storeId)
        {
            // Ids are compared with ==, which is case-sensitive, so only ids in the exact
            // lowercase hyphenated "D" form produced by Guid.ToString match.
            return globalExchangeStoreStates.LocalSubsets
                .Where(globalStoreState => globalStoreState.Id == storeId.ToString(@"D")).ToArray();
        }
    }
}
