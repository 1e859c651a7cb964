namespace Configuration.SecurityForExchange.ExchangeServer
{
	using GlobalStorage;

	/// <summary>
	/// Contains the protection states of the Exchange stores of all servers.
	/// </summary>
	public interface IGlobalExchangeStoreStates2 : IGlobalListSubset<IExchangeStoreProtectionState2>
	{
	}
}
