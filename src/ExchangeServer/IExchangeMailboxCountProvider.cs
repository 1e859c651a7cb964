/*
 * Gives the mailbox count for one parameter object, either as an int or as a string.
 */
namespace Configuration.SecurityForExchange.ExchangeServer
{
	public interface IExchangeMailboxCountProvider
	{
		int GetMailboxCount(ExchangeMailboxCountProviderParameters parameters);

		string GetMailboxCountString(ExchangeMailboxCountProviderParameters parameters);
	}
}
