/*
 * Identifies a profile member by a single server identity string.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	public interface IProfileMember
	{
		string ServerIdentity { get; set; }
	}
}
