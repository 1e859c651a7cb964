/*
 * A switch for writing message headers, on by default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
	public interface IMessageHeadersWriteSettings
	{
		[DefaultPropertyValue(true)]
		bool WriteMessageHeaders { get; set; }
	}
}
