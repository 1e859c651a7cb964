/*
 * Groups one IAntispamAction per verdict; AntispamActionSettings2DefaultValuesProvider fills all
 * five, and Formal gets different values from the rest.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public interface IAntispamActionSettings2
	{
		IAntispamAction Spam { get; set; }

		IAntispamAction ProbableSpam { get; set; }

		IAntispamAction Blacklisted { get; set; }

		IAntispamAction Formal { get; set; }

		IAntispamAction MassMail { get; set; }
	}
}
