namespace Configuration.SecurityForExchange.Updates
{
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Subsets.Updates;

	/// <summary>
	/// Represents settings of bases distribution subsystem.
	/// </summary>
	public interface IBasesDistributionSettings : IUpdaterTaskSettings, IFrequentScheduleConfiguration, IUpdateSourceSettings
	{
		/// <summary>
		/// Gets or sets a property which tells whether bases distribution is enabled or disabled. 
		/// </summary>
		bool IsBasesDistributor { get; set; }
	}
}
