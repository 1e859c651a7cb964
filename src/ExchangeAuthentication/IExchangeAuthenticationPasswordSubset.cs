/*
 * Holds the password as one sensitive Value string, like the login subset, with an extra attribute
 * on the interface.
 */
namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
	using Enterprise.Common;

	[ReturnDefaultIfPermissionExceptionOnReadOccured]
	public interface IExchangeAuthenticationPasswordSubset
	{
		[SensitiveInformation]
		string Value { get; set; }
	}
}
