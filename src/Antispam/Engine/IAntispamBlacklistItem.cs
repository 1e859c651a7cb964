/*
 * A blacklist entry: the shared exclusion fields plus an IP or email ItemType, and audit data.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public interface IAntispamBlacklistItem : IAntispamExclusionsItem, IIdentifiable, IAuditDataHolder
	{
		AntispamBlacklistItemType ItemType { get; set; }
	}
}
