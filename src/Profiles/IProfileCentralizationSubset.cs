/*
 * Stores one profile centralization environment value.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	public interface IProfileCentralizationSubset
	{
		ProfileCentralizationEnvironment ProfileEnvironment { get; set; }
	}
}
