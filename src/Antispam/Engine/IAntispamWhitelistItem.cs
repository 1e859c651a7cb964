/*
 * A whitelist entry: exclusion fields plus a type, a flag shown as "Sender" or "Recipient", and a
 * scope flag where true limits the entry to mass mail and false covers spam and mass mail.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public interface IAntispamWhitelistItem : IAntispamExclusionsItem, IIdentifiable, IAuditDataHolder
	{
		AntispamWhitelistItemType ItemType { get; set; }

		[PropertyUserFriendlyName("Type")]
		[PropertyUserFriendlyValue(true, "Sender")]
		[PropertyUserFriendlyValue(false, "Recipient")]
		bool IsSender { get; set; }

		[PropertyUserFriendlyName("Scope")]
		[PropertyUserFriendlyValue(true, "MassMail")]
		[PropertyUserFriendlyValue(false, "SpamAndMassMail")]
		bool IsMassMailExclusionOnly { get; set; }
	}
}
