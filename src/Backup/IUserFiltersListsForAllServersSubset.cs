namespace Configuration.SecurityForExchange.Backup
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Contains user filter lists for all servers.
	/// </summary>
	public interface IUserFiltersListsForAllServersSubset
	{
		/// <summary>
		/// Gets or sets user filters for all servers.
		/// </summary>
		ICollection<IUserFiltersListSubset> ServerUserFilters { get; set; }
	}
}
