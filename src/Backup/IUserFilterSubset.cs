namespace Configuration.SecurityForExchange.Backup
{
	using System.Collections.Generic;

	/// <summary>
	/// Contains filters set by user for a particular server to search the objects in the backup storage.
	/// </summary>
	public interface IUserFiltersListSubset
	{
		/// <summary>
		/// Each list of filters belongs to the one server named here.
		/// </summary>
		string ServerName { get; set; }

		IList<IBackupFilterSettings> Filters { get; set; }

		string BackupSource { get; set; }

		string SelectedWatchdogName { get; set; }
	}
}
