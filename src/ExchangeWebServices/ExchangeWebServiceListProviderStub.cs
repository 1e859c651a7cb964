using System.Collections.Generic;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	/// <summary>
	/// Это заглушка провайдера списка веб-служб Exchange.
	/// </summary>
	public sealed class ExchangeWebServiceListProviderStub : IExchangeWebServiceListProvider
	{
		/// <summary>
		/// Возвращает пустой список веб-служб.
		/// </summary>
		/// <returns>Пустой список веб-служб.</returns>
		public IEnumerable<string> GetServiceList()
		{
			// Always a new empty list, so a storage built on this stub loads a subset with no web
			// services.
			return new List<string>();
		}
	}
}
