/*
 * Lookup helpers over profile lists, all matching profile names and member identities ordinally
 * and ignoring case. Most single-profile lookups go through `SafeSingle`, which returns the
 * `UnknownProfile.Profile` sentinel instead of null, so callers test for that sentinel. A profile
 * member identity is either a DAG cluster name or a server identifier. `Members` resolves it into
 * server installations, and `ContainsServer` picks the matching identity form for an installation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.Interfaces;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Common.Collections;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
	public static class ProfilesListSubsetExtensions
	{
		public static string GetProfileDisplayName(this IProfilesListSubset @this, string profileName)
		{
			return @this.Profiles.GetProfileDisplayName(profileName);
		}

		public static string GetProfileDisplayName(this IEnumerable<IProfileSettings> @this, string profileName)
		{
			// When nothing matches, `DisplayName` is read from the unknown-profile sentinel rather
			// than failing on null.
			return @this.SafeSingle(item => item.ProfileEquals(profileName)).DisplayName;
		}

		public static IProfileSettings GetProfileByName(this IProfilesListSubset @this, string profileName)
		{
			return @this.Profiles.GetProfileByName(profileName);
		}

		public static IProfileRolesSettings GetProfileRolesByNameOrDefault(this IProfilesRolesListSubset @this, string profileName)
		{
			// Falls back to the `UnknownProfileRoles.ProfileRoles` sentinel when no roles entry
			// matches.
			return @this.Profiles.SelectOptionalSingleElement(
				item => item.ProfileEquals(profileName),
				() => UnknownProfileRoles.ProfileRoles);
		}

		public static IProfileRolesSettings GetProfileRolesByNameExistingOrNew(
			this IProfilesRolesListSubset @this,
			string profileName,
			IObjectCreator objectCreator)
		{
			IProfileRolesSettings profileRoles = @this.GetProfileRolesByNameOrDefault(profileName);

			// The sentinel is recognized by comparing names with ordinal, case-sensitive `!=`.
			if (profileRoles.ProfileName != UnknownProfileRoles.ProfileRoles.ProfileName)
			{
				return profileRoles;
			}

			// The new roles object is only created and named here; it is not added to `@this`.
			var newProfileRoles = objectCreator.CreateObject<IProfileRolesSettings>();
			newProfileRoles.ProfileName = profileName;

			return newProfileRoles;
		}

		public static IProfileSettings GetProfileByName(this IEnumerable<IProfileSettings> @this, string profileName)
		{
			return @this.SafeSingle(item => item.ProfileEquals(profileName));
		}

		public static void TryGetProfileByName(this IEnumerable<IProfileSettings> @this, string profileName, Action<IProfileSettings> onProfileFound)
		{
			// `SingleOrDefault` throws if more than one profile matches, and the callback runs
			// only for exactly one match.
			IProfileSettings profile = @this.SingleOrDefault(item => item.ProfileEquals(profileName));

			if (profile != null)
			{
				onProfileFound(profile);
			}
		}

		public static bool ProfileEquals(this IProfileSettings profileSettings, string profileName)
		{
			// Ordinal, case-insensitive, so "Default" matches "DEFAULT".
			return profileSettings.Name.Equals(profileName, StringComparison.OrdinalIgnoreCase);
		}

		public static bool ProfileEquals(this IProfileRolesSettings profileSettings, string profileName)
		{
			return profileSettings.ProfileName
				.Equals(profileName, StringComparison.OrdinalIgnoreCase);
		}

		public static bool ProfileMemberEquals(this IProfileMember profileMember, string serverIdentity)
		{
			return profileMember.ServerIdentity
				.Equals(serverIdentity, StringComparison.OrdinalIgnoreCase);
		}

		public static bool ContainsServer(this IProfileSettings profile, string profileMemberIdentity)
		{
			return profile.Members.Any(profileMember => profileMember.ProfileMemberEquals(profileMemberIdentity));
		}

		/// <summary>
		/// Lazy iterator: each member identity is first tried as a DAG name, and all its cluster
		/// servers are yielded. If it has none, the identity is looked up as a single server, which
		/// is skipped when unknown. Example: members "DAG1" (S1, S2) and "S3" yield S1, S2, S3.
		/// </summary>
		public static IEnumerable<IServerProductInstallation3> Members(this IProfileSettings profileSettings,
			IServerProductInstallationList3 productInstallationList)
		{
			foreach (IProfileMember profileMember in profileSettings.Members)
			{
				// Materialized so `Any` and the following `foreach` do not enumerate the source
				// twice.
				IServerProductInstallation3[] productInstallations =
					productInstallationList.GetDagClusterMembers(profileMember.ServerIdentity)
						.ToArray();

				if (productInstallations.Any())
				{
					foreach (IServerProductInstallation3 productInstallation in productInstallations)
					{
						yield return productInstallation;
					}
				}
				else
				{
					IServerProductInstallation3 productInstallation =
						productInstallationList.GetServerByIdentifier(profileMember.ServerIdentity);

					if (!productInstallation.IsUnknown())
					{
						yield return productInstallation;
					}
				}
			}
		}

		public static bool ContainsServer(this IProfileSettings profile, IServerProductInstallation3 serverInstallation)
		{
			// DAG servers are listed in profiles under their cluster name, others under their
			// server identifier.
			string profileMemberIdentity = serverInstallation.ClusterType == ClusterType.Dag
				? serverInstallation.ClusterName
				: serverInstallation.ServerIdentifier;

			return profile.ContainsServer(profileMemberIdentity);
		}

		public static IProfileSettings GetServerProfile(this IEnumerable<IProfileSettings> @this,
			string profileMemberIdentity)
		{
			return @this.SafeSingle(profile => profile.ContainsServer(profileMemberIdentity));
		}

		public static bool IsServerInProfile(this IProfilesListSubset @this,
			IServerProductInstallation3 serverInstallation)
		{
			// The type test against `UnknownProfile` detects the sentinel that `SafeSingle`
			// returns when no profile holds the server.
			return !(@this.GetServerProfile(serverInstallation) is UnknownProfile);
		}

		public static IProfileSettings GetServerProfile(this IProfilesListSubset @this,
			IServerProductInstallation3 serverInstallation)
		{
			return @this.Profiles.SafeSingle(profile => profile.ContainsServer(serverInstallation));
		}

		public static string GetServerProfileDisplayName(this IProfilesListSubset @this, string serverIdentity)
		{
			// Returns an empty string when no profile contains the server; `SingleOrDefault`
			// throws on more than one.
			IProfileSettings profile = @this.Profiles.SingleOrDefault(item => item.ContainsServer(serverIdentity));
			if (profile != null)
			{
				return profile.DisplayName;
			}
			return string.Empty;
		}

		/// <summary>
		/// Central sentinel fallback used by the name and server lookups above.
		/// </summary>
		private static IProfileSettings SafeSingle(this IEnumerable<IProfileSettings> @this, Func<IProfileSettings, bool> predicate)
		{
			return @this.SelectOptionalSingleElement(predicate, () => UnknownProfile.Profile);
		}
	}
}
