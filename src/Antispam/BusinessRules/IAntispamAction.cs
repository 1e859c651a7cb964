/*
 * Describes how one verdict is handled: the filter action plus header, subject prefix and backup
 * options, each with an attribute default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntispamAction
	{
		[DefaultPropertyValue(AntispamFilterAction.Pass)]
		AntispamFilterAction Action { get; set; }

		[DefaultPropertyValue(true)]
		[PropertyUserFriendlyName("AddSCLValue")]
		bool AddSpamConfidenceLevelHeader { get; set; }

		[DefaultPropertyValue(true)]
		bool AddSubjectPrefix { get; set; }

		/// <summary>
		/// The prefix defaults to empty; the values providers set a real prefix for each verdict.
		/// </summary>
		[DefaultPropertyValue("")]
		string SubjectPrefix { get; set; }

		[DefaultPropertyValue(false)]
		bool BackupMessage { get; set; }
	}
}
