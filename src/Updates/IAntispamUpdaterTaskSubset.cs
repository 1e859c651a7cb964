namespace Configuration.SecurityForExchange.Updates
{
	using Enterprise.Configuration.Subsets.Updates;

	/// <summary>
	/// Represents settings of the antispam bases update task.
	/// </summary>
	public interface IAntispamUpdaterTaskSubset : IUpdaterTaskSettings, IFrequentScheduleConfiguration
	{
	}
}
