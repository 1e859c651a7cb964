namespace Configuration.SecurityForExchange.Antivirus
{
	using Enterprise.Configuration.Subsets.Updates;

	/// <summary>
	/// Represents settings of the antivirus bases update task.
	/// </summary>
	public interface IAntivirusUpdaterTaskSubset2 : IUpdaterTaskSettings, IFrequentScheduleConfiguration
	{
	}
}
