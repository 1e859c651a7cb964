/*
 * A single flag recording DAG group membership for the mailbox clustering mode.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IMailboxClusteringModeSubset
	{
		bool IsDagGroupMember { get; set; }
	}
}
