/*
 * Fields shared by blacklist and whitelist entries: the value, who last changed it, when it
 * changed in UTC, and a comment.
 */
using Enterprise.Configuration.Subsets;
using System;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public interface IAntispamExclusionsItem : IIdentifiable
	{
		string ItemValue { get; set; }

		DateTime ModificationDateTimeUtc { get; set; }

		string ModifiedByUser { get; set; }

        string Comment { get; set; }
	}
}
