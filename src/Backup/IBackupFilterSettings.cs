namespace Configuration.SecurityForExchange.Backup
{
	/// <summary>
	/// Represents a filter set by user to search the objects in the backup storage.
	/// </summary>
	public interface IBackupFilterSettings
	{
	}
}
