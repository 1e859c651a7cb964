namespace Configuration.SecurityForExchange.GlobalStorage
{
	using System.Collections.Generic;

	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Contains a list of remote subsets that have appeared within a product's local changeset on all servers.
	/// </summary>
	/// <typeparam name="TDistributedItem">Type of the remote subset.</typeparam>
	public interface IGlobalListSubset<TDistributedItem>
		where TDistributedItem : IIdentifiable
	{
		/// <summary>
		/// Items must implement IIdentifiable, so each remote subset carries an identity of its
		/// own.
		/// </summary>
		ICollection<TDistributedItem> LocalSubsets { get; set; }
	}
}
