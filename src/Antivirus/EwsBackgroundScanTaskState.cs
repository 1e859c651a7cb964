/*
 * Background scan progress states; NoScanPerformed is 0 and the rest follow in order from 1 to 5.
 */
using System;

namespace Configuration.SecurityForExchange.Antivirus
{
	[Serializable]
	public enum EwsBackgroundScanTaskState
	{
		NoScanPerformed = 0,
		Preparing,
		MailboxesScanInProgress,
		PublicFoldersScanInProgress,
		Interrupted,
		Completed
	}
}
