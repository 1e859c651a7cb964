/*
 * Names a profile, gives its display name and lists its member servers.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	using System.Collections.Generic;

	public interface IProfileSettings
	{
		string Name { get; set; }

		string DisplayName { get; set; }

		IList<IProfileMember> Members { get; set; }
	}
}
