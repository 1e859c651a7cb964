/*
 * The debug flag IsFreezeOutprocRunEnable, off by default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
	public interface IKseDebuggingSettings
	{
		[DefaultPropertyValue(false)]
		bool IsFreezeOutprocRunEnable { get; set; }
	}
}
