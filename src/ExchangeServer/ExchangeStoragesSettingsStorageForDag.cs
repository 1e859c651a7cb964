/*
 * A protected-store loader for a DAG member. A server counts as managed when its cluster name
 * equals the name the DAG cluster watcher reports, ignoring case.
 */
using ClusterAwareness.Interfaces;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public class ExchangeStoragesSettingsStorageForDag : ExchangeStoragesSettingsStorageBase
    {
        private readonly IDagClusterWatcher _dagClusterWatcher;

        public ExchangeStoragesSettingsStorageForDag(
            ExchangeStoragesSettingsStorageBaseParameters parameters,
            IDagClusterWatcher dagClusterWatcher)
            : base(parameters)
        {
            _dagClusterWatcher = dagClusterWatcher;
        }

        protected override bool IsServerManagedByMyConfiguration(IServerProductInstallation3 server)
        {
            // Reads the cluster name from the watcher on every call instead of capturing it in the
            // constructor.
            return string.Equals(server.ClusterName, _dagClusterWatcher.ClusterInformation.Name, System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
