/*
 * On-demand mailbox scan options and the list of targets; each target carries mailbox user fields,
 * a public folder path and an IsMailbox flag.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;
using System;
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IOnDemandMailboxScanningObject
	{
		bool IsMailbox { get; set; }
		Guid UserGuid { get; set; }
		string UserName { get; set; }
		string PublicFolderPath { get; set; }
	}

	public interface IOnDemandMailboxScanningSubset
	{
		[DefaultPropertyValue(true)]
		bool DoScanMessageBody { get; set; }

		[DefaultPropertyValue(false)]
		bool DoScanOnlyRecentMessages { get; set; }

		/// <summary>
		/// The range is 1–364 days with a default of 3; it pairs with DoScanOnlyRecentMessages,
		/// which defaults to off.
		/// </summary>
		[DefaultPropertyValue(3)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 364)]
		int MessageAgeLimitInDays { get; set; }

		[DefaultPropertyValue(false)]
		bool DoLimitScanningByTime { get; set; }

		/// <summary>
		/// The upper bound of 168 hours is one week; the default is 3.
		/// </summary>
		[DefaultPropertyValue(3)]
		[IntRangeValidator(LowerBound = 1, UpperBound = 168)]
		int ScanningTimeLimitInHours { get; set; }

		IList<IOnDemandMailboxScanningObject> ObjectsToScan { get; set; }
	}
}
