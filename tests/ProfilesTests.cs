using System;
using System.Linq;
using Configuration.SecurityForExchange.ExchangeServer;
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Common;
using Xunit;
using static Configuration.SecurityForExchange.Tests.Framework;

namespace Configuration.SecurityForExchange.Tests
{
	public class ProfilesTests
	{
		/// <summary>
		/// EX01 is standalone, EX02 and EX03 share DAG1, and EX04 is alone in DAG2; the tests refer
		/// to them by identities such as "EX01-id".
		/// </summary>
		private readonly IServerProductInstallationList3 _installations =
			Installations(Server("EX01"), Server("EX02", "DAG1"), Server("EX03", "DAG1"), Server("EX04", "DAG2"));
		private readonly IProfilesListSubset _profiles = Creator.CreateObject<IProfilesListSubset>();

		public ProfilesTests()
		{
			// Main names a DAG in lowercase as well as one server identity, so membership is
			// expected to cover both kinds of entry.
			AddProfile("Main", "Main profile", "dag1", "EX01-id");
			// EX09-id matches no installed server, so Other resolves to no members.
			AddProfile("Other", "Other profile", "EX09-id");
		}

		[Fact]
		public void ServersAndProfiles_AreFoundByIdentity_AndMembersExpandDags()
		{
			// Mixed-case names and identities check that every lookup ignores case.
			var main = _profiles.GetProfileByName("MAIN");
			var ex02 = _installations.GetServerByIdentifier("ex02-ID");
			var ex04 = _installations.GetServerByIdentifier("EX04-id");

			Assert.Equal(new[] { "EX02", "EX03" }, _installations.GetDagClusterMembers("Dag1").Select(server => server.ExchangeName));
			Assert.Equal("Main", main.Name);
			Assert.Equal("Other profile", _profiles.GetProfileDisplayName("other"));
			// Members keep entry order and expand DAGs: "dag1" yields EX02 and EX03, then
			// "EX01-id" adds EX01.
			Assert.Equal(new[] { "EX02", "EX03", "EX01" }, main.Members(_installations).Select(server => server.ExchangeName));
			Assert.Empty(_profiles.GetProfileByName("Other").Members(_installations));
			Assert.Same(main, _profiles.GetServerProfile(ex02));
			Assert.True(_profiles.IsServerInProfile(ex02));
			// EX04 appears in no profile, either directly or through its DAG2 membership.
			Assert.False(_profiles.IsServerInProfile(ex04));
			Assert.Equal("Main profile", _profiles.GetServerProfileDisplayName("EX01-id"));
			Assert.Equal(string.Empty, _profiles.GetServerProfileDisplayName("EX04-id"));
		}

		[Fact]
		public void UnknownServersAndProfiles_StandInForMissingOnes_AndRefuseChanges()
		{
			// EX09-id is not installed, so an unknown server is returned whose FQDN is the
			// identity itself.
			var unknownServer = _installations.GetServerByIdentifier("EX09-id");

			Assert.True(unknownServer.IsUnknown());
			Assert.False(_installations.GetServerByIdentifier("EX01-id").IsUnknown());
			Assert.Equal("EX09-id", unknownServer.ServerFqdn);
			Assert.Empty(unknownServer.DeploymentInformation.Components);
			Assert.Same(UnknownProfile.Profile, _profiles.GetProfileByName("Missing"));
			Assert.Same(UnknownProfile.Profile, _profiles.Profiles.GetServerProfile("EX04-id"));
			Assert.Throws<ContractViolationException>(() => UnknownProfile.Profile.Name = "Main");
			Assert.Throws<ContractViolationException>(() => UnknownProfile.Profile.Members = null);
			Assert.Throws<ContractViolationException>(() => UnknownProfileRoles.ProfileRoles.IsAvOperatorEnabled = true);
		}

		[Fact]
		public void ProfileRoles_AreTheExistingOnes_OrNewOnesForTheProfile()
		{
			var roles = Creator.CreateObject<IProfilesRolesListSubset>();
			var mainRoles = Creator.CreateObject<IProfileRolesSettings>();
			mainRoles.ProfileName = "Main";
			roles.Profiles.Add(mainRoles);

			// Other has no roles yet, so a new roles object is made for it.
			var newRoles = roles.GetProfileRolesByNameExistingOrNew("Other", Creator);

			Assert.Same(mainRoles, roles.GetProfileRolesByNameExistingOrNew("main", Creator));
			Assert.NotSame(UnknownProfileRoles.ProfileRoles, newRoles);
			Assert.Equal("Other", newRoles.ProfileName);
			Assert.Same(UnknownProfileRoles.ProfileRoles, roles.GetProfileRolesByNameOrDefault("Other"));
		}

		[Fact]
		public void ProfileCentralizationEnvironment_NamesTheOwningProfile_AndRefusesAnEmptyName()
		{
			var member = ProfileCentralizationEnvironment.CreateMemberOfProfile("Main");

			Assert.Equal(ProfileCentralizationState.ServerMemberOfProfile, member.State);
			Assert.Equal("Main", member.OwningProfile);
			Assert.Equal(ProfileCentralizationState.Profile, ProfileCentralizationEnvironment.Profile.State);
			// An empty profile name is rejected with ArgumentNullException, not ArgumentException.
			Assert.Throws<ArgumentNullException>(() => ProfileCentralizationEnvironment.CreateMemberOfProfile(string.Empty));
		}

		/// <summary>
		/// Adds a profile whose member entries hold each given identity unchanged, whether it names
		/// a server or a DAG.
		/// </summary>
		private void AddProfile(string name, string displayName, params string[] memberIdentities)
		{
			var profile = Creator.CreateObject<IProfileSettings>();
			profile.Name = name;
			profile.DisplayName = displayName;
			foreach (string identity in memberIdentities)
			{
				var member = Creator.CreateObject<IProfileMember>();
				member.ServerIdentity = identity;
				profile.Members.Add(member);
			}

			_profiles.Profiles.Add(profile);
		}
	}
}
