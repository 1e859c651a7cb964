namespace Configuration.SecurityForExchange.ExchangeServer
{
	using GlobalStorage;

	/// <summary>
	/// Contains the product installations of all servers.
	/// </summary>
	public interface IServerProductInstallationList3 : IGlobalListSubset<IServerProductInstallation3>
	{
	}
}
