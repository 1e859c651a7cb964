/*
 * A single antivirus protection switch, off by default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IAntivirusGeneralSettings
	{
		[DefaultPropertyValue(false)] bool ProtectionEnabled { get; set; }
	}
}
