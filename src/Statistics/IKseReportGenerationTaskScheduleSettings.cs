/*
 * Extends the general report generation task settings with three report enums: the area (all
 * profile servers or standalone/cluster), the detail level, and the source type.
 */
namespace Configuration.SecurityForExchange.Statistics
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Subsets.Statistics;

	/// <summary>
	/// Represents a transfer interface.
	/// </summary>
	public interface IKseReportGenerationTaskScheduleSettings : IReportGenerationTaskSettings
	{
		ReportArea ReportArea { get; set; }

		ReportDetalization ReportDetalization { get; set; }

		ReportType ReportType { get; set; }
	}
}
