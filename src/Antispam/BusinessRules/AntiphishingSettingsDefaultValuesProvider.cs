/*
 * Fills a blank antiphishing settings object with defaults: both checkers on, and a phishing
 * action that passes the message, adds the confidence header and a subject prefix, and makes no
 * backup.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public class AntiphishingSettingsDefaultValuesProvider :
		SubsetBuilderBase<IAntiphishingSettings2>
	{
		public AntiphishingSettingsDefaultValuesProvider(IObjectCreator objectCreator)
			: base(objectCreator)
		{
		}

		protected override void BuildCore(IAntiphishingSettings2 blankInstance)
		{
			blankInstance.UseStandardChecker = true;
			blankInstance.UseWmufChecker = true;
			blankInstance.PhishingAction.Action = AntispamFilterAction.Pass;
			blankInstance.PhishingAction.AddSpamConfidenceLevelHeader = true;
			blankInstance.PhishingAction.AddSubjectPrefix = true;
			// This is the only phishing-action value that differs from the IAntispamAction
			// attribute defaults, where the prefix is empty.
			blankInstance.PhishingAction.SubjectPrefix = "[!!Phishing]";
			blankInstance.PhishingAction.BackupMessage = false;
		}
	}
}
