/*
 * Transport variant of the action settings, adding a Protected action that defaults to
 * SkipProcessing, as in the mailbox variant.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface ITransportAntivirusActionSettings : IAntivirusActionSettings
	{
		[DefaultPropertyValue(AntivirusRestrictedAction.SkipProcessing)]
		AntivirusRestrictedAction Protected { get; set; }
	}
}
