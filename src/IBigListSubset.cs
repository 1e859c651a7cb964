/*
 * An audited collection of items of any IIdentifiable type, including both antispam list entry
 * interfaces.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using System.Collections.Generic;

namespace Configuration.SecurityForExchange
{
	public interface IBigListSubset<TItem> : IAuditDataHolder
		where TItem : IIdentifiable
	{
        ICollection<TItem> Items { get; set; }
	}
}
