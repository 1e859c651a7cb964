/*
 * A flag recording whether KSN is in a limited state.
 */
namespace Configuration.SecurityForExchange
{
	public interface IKsnNotificatedStateSubset
	{
		bool IsKsnInLimitedState { get; set; }
	}
}
