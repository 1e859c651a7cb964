namespace Configuration.SecurityForExchange.Statistics
{
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Contains the report generation task schedule settings of one server.
	/// </summary>
	public interface IKseReportGenerationTaskScheduleSettingsSubset : IIdentifiable
	{
	}
}
