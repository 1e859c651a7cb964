/*
 * A single switch for content reputation filtering, off by default and shown to users as
 * "ReputationFiltering".
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IContentReputationSettings
	{
		[DefaultPropertyValue(false)]
		[PropertyUserFriendlyName("ReputationFiltering")]
		bool IsContentReputationEnabled { get; set; }
	}
}
