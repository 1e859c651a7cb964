namespace Configuration.SecurityForExchange.ExchangeServer
{
	using GlobalStorage;

	/// <summary>
	/// Contains the mailbox counts of all servers.
	/// </summary>
	public interface IExchangeMailboxCountList : IGlobalListSubset<IExchangeMailboxCountSubset>
	{
	}
}
