/*
 * Holds the settings of all profiles in one indexable list.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	using System.Collections.Generic;

	public interface IProfilesListSubset
	{
		IList<IProfileSettings> Profiles { get; set; }
	}
}
