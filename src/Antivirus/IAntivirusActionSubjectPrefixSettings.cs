/*
 * A subject prefix pair with no declared defaults; the transport subset holds one instance for
 * each case.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IAntivirusActionSubjectPrefixSettings
	{
		bool AddSubjectPrefix { get; set; }
		string SubjectPrefix { get; set; }
	}
}
