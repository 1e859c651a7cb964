namespace Configuration.SecurityForExchange.Profiles
{
	using System.Collections.Generic;

	/// <summary>
	/// Contains list of profile roles settings.
	/// </summary>
	public interface IProfilesRolesListSubset
	{
		/// <summary>
		/// Each entry names its profile through ProfileName rather than holding the profile itself.
		/// </summary>
		IList<IProfileRolesSettings> Profiles { get; set; }
	}
}
