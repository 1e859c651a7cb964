namespace Configuration.SecurityForExchange.ExchangeServer
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Contains information about the state of an Exchange store protection.
	/// </summary>
	public interface IExchangeStoreProtectionState2 : IIdentifiable
	{
		/// <summary>
		/// Defaults to true, so store virus scanning is on unless it is turned off.
		/// </summary>
		[DefaultPropertyValue(true)]
		bool VirusScanEnabled { get; set; }
	}
}
