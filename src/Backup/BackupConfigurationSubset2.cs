namespace Configuration.SecurityForExchange.Backup
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Validation;

	/// <summary>
	/// Represents settings of backup.
	/// </summary>
	public interface IBackupConfigurationSubset2
	{
		/// <summary>
		/// Gets or sets two-state value. Internal storage days validity is used if value equals True.
		/// </summary>
		[DefaultPropertyValue(true)]
		bool UseMaxDaysSpentInStorage { get; set; }

		/// <summary>
		/// Gets or sets maximum number of days during which objects must be stored in the backup storage.
		/// </summary>
		[IntRangeValidator(LowerBound = 1, UpperBound = 365)]
		[DefaultPropertyValue(45)]
		int MaxDaysSpentInStorage { get; set; }

		/// <summary>
		/// Gets or sets two-state value. Internal storage maximum size control is used if value equals True.
		/// </summary>
		[DefaultPropertyValue(true)]
		bool UseMaxStorageSizeInMegaBytes { get; set; }

		/// <summary>
		/// Gets or sets maximum storage size limit in megabytes (can be up to 1TB including)
		/// </summary>
		[IntRangeValidator(LowerBound = 1, UpperBound = 1048576)]
		[DefaultPropertyValue(5120)]
		int MaxStorageSizeInMegaBytes { get; set; }
	}
}
