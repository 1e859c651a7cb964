/*
 * Lists three states: a profile, a profile member server, or a standalone server.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	public enum ProfileCentralizationState
	{
		Profile,
		ServerMemberOfProfile,
		StandaloneServer
	}
}
