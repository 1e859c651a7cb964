namespace Configuration.SecurityForExchange.Statistics
{
	using GlobalStorage;

	/// <summary>
	/// Contains the report generation task schedule settings of all servers.
	/// </summary>
	public interface IGlobalKseReportGenerationTaskScheduleSettingsSubset : IGlobalListSubset<IKseReportGenerationTaskScheduleSettingsSubset>
	{
	}
}
