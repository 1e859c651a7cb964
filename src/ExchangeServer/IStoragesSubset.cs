namespace Configuration.SecurityForExchange.ExchangeServer
{
	using System.Collections.Generic;

	using Enterprise.Configuration.ClientHolder.Helpers;

	/// <summary>
	/// Contains a set of exchange stores.
	/// </summary>
	public interface IStoragesSubset
	{
		/// <summary>
		/// Gets or sets the set of exchange stores.
		/// </summary>
		IList<IExchangeStore> Stores { get; set; }
	}
}
