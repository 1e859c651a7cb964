/*
 * Progress and results of a background scan: finish time, state, and counters for mailboxes and
 * public folders.
 */
using Enterprise.Configuration;
using System;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IMailboxScanningInformationBase
	{
		/// <summary>
		/// The type is nullable, so it can be left without a value.
		/// </summary>
		DateTime? DateOfLastScanFinish { get; set; }

		[DefaultPropertyValue(EwsBackgroundScanTaskState.NoScanPerformed)]
		EwsBackgroundScanTaskState Status { get; set; }

		[DefaultPropertyValue(0)]
		int ScannedMailboxesCount { get; set; }

		/// <summary>
		/// The totals and threat counts carry no DefaultPropertyValue, unlike the scanned and
		/// processed counters, which default to 0.
		/// </summary>
		int TotalMailboxesCount { get; set; }

		[DefaultPropertyValue(0)]
		int ScannedPublicFoldersCount { get; set; }

		int TotalPublicFoldersCount { get; set; }

		[DefaultPropertyValue(0)]
		int ProcessedMailboxCount { get; set; }

		[DefaultPropertyValue(0)]
		int ProcessedPublicFolderCount { get; set; }

		int ThreatInMailboxesCount { get; set; }

		int ThreatInPublicFoldersCount { get; set; }
	}
}
