// Stand-in for the maker's cluster service (ClusterAwareness.Interfaces), which can't be had here: the cluster
// information is what its user sets.
namespace ClusterAwareness.Interfaces
{
	public enum ClusterType
	{
		NotInCluster,
		Dag
	}

	public class ClusterInformation
	{
		public bool IsPresent { get; set; }

		public string Name { get; set; }
	}

	public interface IDagClusterWatcher
	{
		ClusterInformation ClusterInformation { get; }
	}

	/// <summary>
	/// Watcher whose cluster information is set by its user.
	/// </summary>
	public sealed class DagClusterWatcher : IDagClusterWatcher
	{
		public ClusterInformation ClusterInformation { get; set; } = new ClusterInformation();
	}
}
