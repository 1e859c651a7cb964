/*
 * Base antivirus action settings: infected items default to quarantine, and the original copy is
 * backed up by default.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IAntivirusActionSettings
	{
		[DefaultPropertyValue(AntivirusAction.Quarantine)]
		AntivirusAction Infected { get; set; }

		[DefaultPropertyValue(true)]
		bool SaveOriginalCopyToBackup { get; set; }
	}
}
