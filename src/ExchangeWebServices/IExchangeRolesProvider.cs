/*
 * Reports, through three read-only flags, which Exchange server roles are present.
 */
namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	public interface IExchangeRolesProvider
	{
		bool IsMailboxRoleExist { get; }

		bool IsHubTransportRoleExist { get; }

		bool IsEdgeTransportRoleExist { get; }
	}
}
