/*
 * Three separate subject prefix settings, for infected, infected-for-external and protected
 * messages.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
	public interface ITransportAntivirusActionSubjectPrefixSubset2
	{
		IAntivirusActionSubjectPrefixSettings Infected { get; set; }
		IAntivirusActionSubjectPrefixSettings InfectedForExternal { get; set; }
		IAntivirusActionSubjectPrefixSettings Protected { get; set; }
	}
}
