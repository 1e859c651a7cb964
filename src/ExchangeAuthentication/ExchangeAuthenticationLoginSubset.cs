/*
 * Holds the Exchange login as one string, marked as sensitive information.
 */
namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
	using Enterprise.Common;

	public interface IExchangeAuthenticationLoginSubset
	{
		[SensitiveInformation]
		string Value { get; set; }
	}
}
