/*
 * Stores the names of web services as a changeable string collection.
 */
namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	using System.Collections.Generic;

	public interface IExchangeWebServicesSubset
	{
		ICollection<string> WebServices { get; set; }
	}
}
