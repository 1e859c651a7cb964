/*
 * Same limits as IAntispamPerformanceSettings except the size ceiling, which is
 * AntispamEngineConstants.MaxHandleMessageSizeInKb, 2096128 KB.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntispamPerformanceSettings2
	{
		[DefaultPropertyValue(60)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 600)]
		int TimeoutInSeconds { get; set; }

		[DefaultPropertyValue(1536)]
		[IntRangeValidator(LowerBound = 1, UpperBound = AntispamEngineConstants.MaxHandleMessageSizeInKb)]
		int MessageMaximumSizeInKb { get; set; }
	}
}
