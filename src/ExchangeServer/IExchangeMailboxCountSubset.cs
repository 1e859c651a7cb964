/*
 * Stores an identifiable mailbox count together with a validity flag whose declared default is
 * true.
 */
namespace Configuration.SecurityForExchange.ExchangeServer
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets;

	public interface IExchangeMailboxCountSubset : IIdentifiable
	{
		int Count { get; set; }

		[DefaultPropertyValue(true)]
		bool IsValid { get; set; }
	}
}
