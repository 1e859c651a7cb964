/*
 * A list of public folder paths for on-demand mailbox scanning.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IOnDemandMailboxScanningPublicFolderPaths
	{
		IList<string> PublicFolderPaths { get; set; }
	}
}
