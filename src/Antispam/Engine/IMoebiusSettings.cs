/*
 * A single switch for Moebius, on by default and displayed as "Enable".
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public interface IMoebiusSettings
	{
		[PropertyUserFriendlyName("Enable")]
		[DefaultPropertyValue(true)]
		bool IsMoebiusEnabled { get; set; }
	}
}
