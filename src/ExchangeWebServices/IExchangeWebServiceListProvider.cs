/*
 * Returns the names of web services as a sequence of strings.
 */
namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	using System.Collections.Generic;

	public interface IExchangeWebServiceListProvider
	{
		IEnumerable<string> GetServiceList();
	}
}
