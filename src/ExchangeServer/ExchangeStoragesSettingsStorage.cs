/*
 * Acts as a settings storage that forwards `SettingsType`, `Load` and `Save` to one of two inner
 * storages. On every call it picks the DAG storage if the cluster watcher reports cluster
 * information, and the standalone storage otherwise.
 */
using System;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public sealed class ExchangeStoragesSettingsStorage : ISubsetStorage
	{
		private readonly IDagClusterWatcher _dagClusterWatcher;

		private readonly ISubsetStorage _subsetStorageForStandalone;

		private readonly ISubsetStorage _subsetStorageForDag;

		public ExchangeStoragesSettingsStorage(IDagClusterWatcher dagClusterWatcher,
			ISubsetStorage subsetStorageForStandalone,
			ISubsetStorage subsetStorageForDag)
		{
			AdvancedGuard.CheckValuesNotNull(new { dagClusterWatcher, subsetStorageForStandalone, subsetStorageForDag });

			_dagClusterWatcher = dagClusterWatcher;
			_subsetStorageForStandalone = subsetStorageForStandalone;
			_subsetStorageForDag = subsetStorageForDag;
		}

		public Type SettingsType
		{
			get { return GetActiveSubsetStorage().SettingsType; }
		}

		public SubsetLoadingResult Load()
		{
			return GetActiveSubsetStorage().Load();
		}

		public void Save(object settings)
		{
			GetActiveSubsetStorage().Save(settings);
		}

		public void Delete()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Chosen anew on each access, so a `Load` and a later `Save` can reach different storages
		/// if cluster presence changes between them.
		/// </summary>
		private ISubsetStorage GetActiveSubsetStorage()
		{
			if (!_dagClusterWatcher.ClusterInformation.IsPresent)
			{
				return _subsetStorageForStandalone;
			}

			return _subsetStorageForDag;
		}
	}
}
