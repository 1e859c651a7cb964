/*
 * Fills a blank action-settings object with per-verdict defaults. BuildCore runs the shared helper
 * over four verdicts, and each gets Pass, the confidence header, no backup and its own subject
 * prefix. It then adjusts MassMail and sets up Formal by hand.
 */
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public class AntispamActionSettings2DefaultValuesProvider :
		SubsetBuilderBase<IAntispamActionSettings2>
	{
		public AntispamActionSettings2DefaultValuesProvider(IObjectCreator objectCreator)
			: base(objectCreator)
		{
		}

		protected override void BuildCore(IAntispamActionSettings2 blankInstance)
		{
			AdvancedGuard.CheckValuesNotNull(
				new { blankInstance });

			SetDefaultValues(blankInstance.Spam, "[!!Spam]");
			SetDefaultValues(blankInstance.ProbableSpam, "[!!Probable Spam]");
			SetDefaultValues(blankInstance.Blacklisted, "[!!Blacklisted]");
			SetDefaultValues(blankInstance.MassMail, "[!!Mass Mail]");

			// This line must come after SetDefaultValues for MassMail, which sets the header flag
			// to true; in the reverse order the flag would stay true.
			blankInstance.MassMail.AddSpamConfidenceLevelHeader = false;
			blankInstance.Formal.Action = AntispamFilterAction.Pass;
			blankInstance.Formal.AddSpamConfidenceLevelHeader = false;
			// Formal keeps a prefix string even with prefixing off, so turning AddSubjectPrefix on
			// later finds "[!!Formal]" already set.
			blankInstance.Formal.AddSubjectPrefix = false;
			blankInstance.Formal.SubjectPrefix = "[!!Formal]";
			blankInstance.Formal.BackupMessage = false;
		}

		private static void SetDefaultValues(IAntispamAction blankInstance, string subjectPrefix)
		{
			blankInstance.Action = AntispamFilterAction.Pass;
			blankInstance.AddSpamConfidenceLevelHeader = true;
			blankInstance.AddSubjectPrefix = true;
			blankInstance.SubjectPrefix = subjectPrefix;
			blankInstance.BackupMessage = false;
		}
	}
}
