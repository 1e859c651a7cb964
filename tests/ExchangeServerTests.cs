/*
 * Tests the classes that list Exchange mailbox and public stores, web-service addresses and
 * mailbox counts, using an in-memory directory and the product's installation and profile
 * settings. The constructor builds a shared fixture: EX01 standalone; EX02, EX03 and EX04 in DAG1,
 * with EX03 lacking the mailbox antivirus component; stores owned by these servers; a restore
 * database; an orphan store; and one profile. Parameters wires the same directory and a
 * configuration manager over these instances into each storage. Stores loads a storage and unwraps
 * its store list, and _logger collects lines that some tests search. xUnit builds a new instance
 * for each test, so each test starts from this fixture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using ClusterAwareness.Interfaces;
using Configuration.SecurityForExchange.ExchangeServer;
using Configuration.SecurityForExchange.ExchangeWebServices;
using Configuration.SecurityForExchange.Profiles;
using Configuration.SecurityForExchange.Storage;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;
using Xunit;
using static Configuration.SecurityForExchange.Tests.Framework;

namespace Configuration.SecurityForExchange.Tests
{
	public class ExchangeServerTests
	{
		/// <summary>
		/// Both constants are distinguished-name tails. Exchange begins with a comma so that entry
		/// names such as CN=DB1,CN=Databases can be put in front of it.
		/// </summary>
		private const string Services = "CN=Services,CN=Configuration,DC=example,DC=com";
		private const string Exchange = ",CN=First Administrative Group,CN=Administrative Groups,CN=Example,CN=Microsoft Exchange," + Services;

		/// <summary>
		/// The directory serves as the entry factory and also as the second directory argument,
		/// both in Parameters and in the web-service tests. Tests switch it off through
		/// IsActiveDirectoryAvailable.
		/// </summary>
		private readonly InMemoryDirectory _directory = new InMemoryDirectory(Services);
		private readonly ComponentLogger _logger = new ComponentLogger();
		/// <summary>
		/// GUIDs are random on each run, so assertions compare against this map rather than against
		/// fixed values.
		/// </summary>
		private readonly Dictionary<string, Guid> _storeGuids = new Dictionary<string, Guid>();
		/// <summary>
		/// EX03 is in DAG1 but lacks the antivirus component, so its store DB3 never appears in any
		/// expected list.
		/// </summary>
		private readonly IServerProductInstallationList3 _installations =
			Installations(Server("EX01"), Server("EX02", "DAG1"), Server("EX03", "DAG1", false), Server("EX04", "DAG1"));
		private readonly IProfilesListSubset _profiles = Creator.CreateObject<IProfilesListSubset>();

		public ExchangeServerTests()
		{
			AddStore("DB1", "msExchPrivateMDB", "EX01");
			AddStore("PF1", "msExchPublicMDB", "EX01");
			AddStore("DB2", "msExchPrivateMDB", "EX02");
			AddStore("DB3", "msExchPrivateMDB", "EX03");
			AddStore("DB4", "msExchPrivateMDB", "EX04");
			// msExchRestore TRUE marks RDB1 as a restore database. It never appears in the EX01
			// results, so storages must skip it even though EX01 owns it.
			AddStore("RDB1", "msExchPrivateMDB", "EX01", ("msExchRestore", "TRUE"));
			// This entry has no msExchOwningServer attribute. It is the orphan that
			// StoreWithoutOwningServer expects to be skipped and logged.
			_directory.AddEntry("CN=Orphan,CN=Databases" + Exchange, ("objectClass", "msExchPrivateMDB"), ("objectGUID", Guid.NewGuid()));
			_directory.AddEntry("CN=EX01,CN=Servers" + Exchange, ("objectClass", "msExchExchangeServer"));

			var profile = Creator.CreateObject<IProfileSettings>();
			profile.Name = "Main";
			// One member names the DAG by its cluster name and the other names a server by its
			// ServerIdentifier, so profile resolution has to handle both kinds.
			foreach (string identity in new[] { "DAG1", "EX01-id" })
			{
				var member = Creator.CreateObject<IProfileMember>();
				member.ServerIdentity = identity;
				profile.Members.Add(member);
			}

			_profiles.Profiles.Add(profile);
		}

		[Fact]
		public void ProtectedStores_OfTheStandaloneServerOrTheDag_ComeFromTheDirectory()
		{
			// The same watcher goes to the combined storage and to the DAG storage. Setting its
			// cluster information between the two loads moves the combined storage from the
			// standalone path to the DAG path.
			var watcher = new DagClusterWatcher();
			var storage = new ExchangeStoragesSettingsStorage(watcher,
				new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(Parameters("ex01.example.com")),
				new ExchangeStoragesSettingsStorageForDag(Parameters("ex02.example.com"), watcher));

			var standaloneStores = Stores(storage);
			// With a cluster present, the DAG path is expected to give the stores of the DAG1
			// members that have the antivirus component: DB2 and DB4, without DB3.
			watcher.ClusterInformation = new ClusterInformation { IsPresent = true, Name = "dag1" };
			var dagStores = Stores(storage);

			Assert.Equal(typeof(IStoragesSubset), storage.SettingsType);
			// Sequence comparison makes order part of the expectation: DB1 comes before PF1, and
			// each store's type follows its objectClass.
			Assert.Equal(new[] { "DB1", "PF1" }, standaloneStores.Select(store => store.StoreName));
			Assert.Equal(new[] { _storeGuids["DB1"], _storeGuids["PF1"] }, standaloneStores.Select(store => store.StoreGuid));
			Assert.Equal(new[] { ExchangeStoreType.Private, ExchangeStoreType.Public }, standaloneStores.Select(store => store.StoreType));
			Assert.All(standaloneStores, store => Assert.Equal("EX01", store.OwningServer));
			Assert.Equal(new[] { "DB2", "DB4" }, dagStores.Select(store => store.StoreName));
		}

		/// <summary>
		/// A server is matched by its FQDN whatever the case, so the upper-case EX01 still gives
		/// EX01's stores. EX03 owns a store but lacks the antivirus component, and ex09 is not
		/// installed, so both give an empty list.
		/// </summary>
		[Theory]
		[InlineData("EX01.example.com", "DB1,PF1")]
		[InlineData("ex02.example.com", "DB2")]
		[InlineData("ex03.example.com", "")]
		[InlineData("ex09.example.com", "")]
		public void StandaloneStorage_KeepsTheStoresOfItsServer_WhenItHasTheMailboxAntivirus(string serverFqdn, string expected)
		{
			var storage = new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(Parameters(serverFqdn));

			Assert.Equal(expected, string.Join(",", Stores(storage).Select(store => store.StoreName)));
		}

		[Theory]
		[InlineData("Main", "DB1,PF1,DB2,DB4")]
		[InlineData("MAIN", "DB1,PF1,DB2,DB4")]
		[InlineData("Missing", "")]
		public void ProfiledStorage_KeepsTheStoresOfTheProfileMembers(string profileName, string expected)
		{
			var storage = new ExchangeStoragesSettingsStorageProfiled(Parameters("ex01.example.com"), profileName);

			Assert.Equal(expected, string.Join(",", Stores(storage).Select(store => store.StoreName)));
		}

		[Fact]
		public void StoreWithoutOwningServer_IsSkippedAndLogged()
		{
			// Only the log is checked: loading must not throw on the orphan entry, and a log line
			// must name its distinguished name as not accessible.
			Stores(new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(Parameters("ex01.example.com")));

			Assert.Contains(_logger.Lines, line => line.Contains("CN=Orphan,CN=Databases") && line.Contains("is not accessible"));
		}

		[Fact]
		public void StandaloneStorage_GivesNoStores_WhenTheDirectoryIsUnavailableOrFails_OrTheInstallationIsAStub()
		{
			// Every call to FailingDirectory throws COMException. The storage is expected to catch
			// it, log a warning naming the exception and return no stores.
			var failing = new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(
				Parameters("ex01.example.com", directoryEntryFactory: new FailingDirectory()));
			// true marks a stub installation, which is expected to give no stores even with a
			// working directory.
			var stub = new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(Parameters("ex01.example.com", true));
			var settingsStub = new SettingsStorageStub(Creator);

			Assert.Empty(Stores(failing));
			Assert.Contains(_logger.Lines, line => line.StartsWith("Warning") && line.Contains("COMException"));
			Assert.Empty(Stores(stub));
			Assert.Empty(Stores(settingsStub));
			// Switching availability off afterwards covers the last path: an unavailable directory
			// also gives an empty list.
			_directory.IsActiveDirectoryAvailable = false;
			Assert.Empty(Stores(new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(Parameters("ex01.example.com"))));
			// Save on this storage throws NotSupportedException, and it throws that even for a
			// null argument.
			Assert.Throws<NotSupportedException>(() => failing.Save(null));
		}

		[Fact]
		public void InstallationListUpdate_RaisesTheStoragesUpdate()
		{
			// The same event object fills both constructor arguments, so whatever the notifier
			// raises reaches the counter subscribed here.
			var events = new SubsetUpdatedEvents();
			int storagesUpdates = 0;
			events.SubscribeToSubsetUpdatedEvent(typeof(IStoragesSubset), () => storagesUpdates++);
			// The notifier is not kept in a variable, so its constructor alone must set up the
			// forwarding.
			new ExchangeStoragesSubsetUpdateNotifier(events, events);

			events.RaiseSubsetUpdatedEvent(typeof(IServerProductInstallationList3));
			events.RaiseSubsetUpdatedEvent(typeof(IGlobalExchangeStoreStates2));

			// Of the two subset updates raised above, exactly one is expected to turn into a
			// storages update.
			Assert.Equal(1, storagesUpdates);
		}

		[Fact]
		public void StoreScanning_IsOnWithoutState_AndTurningItOffAndOnKeepsOneState()
		{
			var states = Creator.CreateObject<IGlobalExchangeStoreStates2>();
			var store = Creator.CreateObject<IExchangeStore>();
			store.StoreGuid = Guid.NewGuid();
			var otherStore = Creator.CreateObject<IExchangeStore>();
			otherStore.StoreGuid = Guid.NewGuid();

			// With no state recorded for a store, scanning is expected to default to enabled.
			bool initiallyEnabled = GlobalExchangeStoreStatesHelper.IsScanningEnabledForStore(states, store);
			// Assert.Single below shows the combined effect of these calls. Enabling a store that
			// has no entry adds none, disabling a store adds one, and enabling it again keeps that
			// one entry.
			GlobalExchangeStoreStatesHelper.SetScanningEnabledForStore(states, Creator, otherStore, true);
			GlobalExchangeStoreStatesHelper.SetScanningEnabledForStore(states, Creator, store, false);
			bool disabled = GlobalExchangeStoreStatesHelper.IsScanningEnabledForStore(states, store);
			GlobalExchangeStoreStatesHelper.SetScanningEnabledForStore(states, Creator, store, true);

			Assert.True(initiallyEnabled);
			Assert.False(disabled);
			// The entry's Id is the store GUID in D format, that is hyphenated and without braces.
			Assert.Equal(store.StoreGuid.ToString("D"), Assert.Single(states.LocalSubsets).Id);
			Assert.True(GlobalExchangeStoreStatesHelper.IsScanningEnabledForStore(states, store));
			Assert.True(GlobalExchangeStoreStatesHelper.IsScanningEnabledForStore(states, otherStore));
		}

		[Fact]
		public void MailboxCount_IsTheServersOwn_OrTheSumOverTheProfilesValidCounts()
		{
			var counts = Creator.CreateObject<IExchangeMailboxCountList>();
			// Five count subsets are keyed by FQDN. ex03 is marked invalid, and ex05 belongs to no
			// server of the profile.
			foreach (var (server, count, isValid) in new[] { ("ex01", 10, true), ("ex02", 20, true), ("ex03", 5, false), ("ex04", 7, true), ("ex05", 100, true) })
			{
				var subset = Creator.CreateObject<IExchangeMailboxCountSubset>();
				subset.Id = server + ".example.com";
				subset.Count = count;
				subset.IsValid = isValid;
				counts.LocalSubsets.Add(subset);
			}

			var provider = new ExchangeMailboxCountProvider(Resources);
			var own = counts.LocalSubsets.First();
			var invalid = counts.LocalSubsets.ElementAt(2);

			// In profile state the result sums the valid counts of the profile's servers, with the
			// profile name matched whatever its case: ex01 10 + ex02 20 + ex04 7 = 37. ex03 is
			// invalid and ex05 is outside the profile. The own subset here is the invalid one, yet
			// the sum is still given.
			Assert.Equal("37", provider.GetMailboxCountString(new ExchangeMailboxCountProviderParameters(
				counts, invalid, _profiles, _installations, ProfileCentralizationState.Profile, "main")));
			// In standalone state and in member-of-profile state the result is the server's own
			// count, 10, not the profile sum of 37.
			Assert.Equal("10", provider.GetMailboxCountString(new ExchangeMailboxCountProviderParameters(
				counts, own, _profiles, _installations, ProfileCentralizationState.StandaloneServer, null)));
			Assert.Equal(10, provider.GetMailboxCount(new ExchangeMailboxCountProviderParameters(
				counts, own, _profiles, _installations, ProfileCentralizationState.ServerMemberOfProfile, "Main")));
			// An invalid own count in standalone state gives the localized "unknown" text instead
			// of a number.
			Assert.Equal(Text("Licensing_MailboxCountUnknown"), provider.GetMailboxCountString(new ExchangeMailboxCountProviderParameters(
				counts, invalid, _profiles, _installations, ProfileCentralizationState.StandaloneServer, null)));
		}

		[Fact]
		public void WebServices_ComeFromTheDirectory_BackEndAddressFirst()
		{
			// Addresses are attributes of protocol entries under each server. For EX01, the
			// NLB-bypass address is expected to win over the internal host name.
			AddWebService("EWS (Default Web Site)", "EX01", ("msExchInternalNLBBypassHostName", "https://ex01.example.com:444/ews/exchange.asmx"),
				("msExchInternalHostName", "https://mail.example.com/ews/exchange.asmx"));
			AddWebService("EWS (Default Web Site)", "EX02", ("msExchInternalHostName", "https://ex02.example.com/ews/exchange.asmx"));
			// The owa entry is not an EWS entry, and EX03's entry has no address, so neither is
			// expected in the list.
			AddWebService("owa (Default Web Site)", "EX01", ("msExchInternalHostName", "https://mail.example.com/owa"));
			AddWebService("EWS (Backup Site)", "EX03");
			var storage = new ExchangeWebServicesSubsetStorage(new ExchangeWebServiceListProvider(_logger, _directory, _directory), Creator);

			// Load returns a wrapper whose Subset holds the loaded object, which is cast here to
			// the expected interface.
			var subset = (IExchangeWebServicesSubset)storage.Load().Subset;

			Assert.Equal(typeof(IExchangeWebServicesSubset), storage.SettingsType);
			Assert.Equal(new[] { "https://ex01.example.com:444/ews/exchange.asmx", "https://ex02.example.com/ews/exchange.asmx" }, subset.WebServices);
			// The stub provider and an unavailable directory each give an empty list.
			Assert.Empty(new ExchangeWebServiceListProviderStub().GetServiceList());
			_directory.IsActiveDirectoryAvailable = false;
			Assert.Empty(new ExchangeWebServiceListProvider(_logger, _directory, _directory).GetServiceList());
		}

		[Theory]
		[InlineData(typeof(COMException))]
		[InlineData(typeof(AuthenticationException))]
		public void WebServices_AreEmptyAndTheErrorLogged_WhenTheDirectoryFails(Type exceptionType)
		{
			// Only the entry factory fails, while the second directory argument still works. Both
			// exception types are expected to be caught, with the exception's type name written to
			// the log.
			var provider = new ExchangeWebServiceListProvider(_logger, new FailingDirectory(exceptionType), _directory);

			Assert.Empty(provider.GetServiceList());
			Assert.Contains(_logger.Lines, line => line.Contains(exceptionType.Name));
		}

		/// <summary>
		/// Each call builds a new configuration manager over the same installation and profile
		/// instances and passes it as a factory delegate. directoryEntryFactory defaults to the
		/// in-memory directory.
		/// </summary>
		private ExchangeStoragesSettingsStorageBaseParameters Parameters(string serverFqdn, bool isStubInstallation = false,
			IDirectoryEntryFactory directoryEntryFactory = null)
		{
			var configurationManager = new ConfigurationManager(
				new ReadonlyInstanceBasedSubsetStorage<IServerProductInstallationList3>(_installations),
				new ReadonlyInstanceBasedSubsetStorage<IProfilesListSubset>(_profiles));
			return new ExchangeStoragesSettingsStorageBaseParameters(_logger, Creator, directoryEntryFactory ?? _directory,
				_directory, () => configurationManager, serverFqdn, isStubInstallation);
		}

		/// <summary>
		/// This expects the loaded subset to be an IStoragesSubset; any other type throws
		/// InvalidCastException.
		/// </summary>
		private static IList<IExchangeStore> Stores(ISubsetStorage storage)
		{
			return ((IStoragesSubset)storage.Load().Subset).Stores;
		}

		/// <summary>
		/// The caller's attributes come first and the fixed ones follow: objectClass top plus the
		/// given class, the GUID, and the owning server's distinguished name.
		/// </summary>
		private void AddStore(string name, string objectClass, string owningServer, params (string, object)[] attributes)
		{
			_storeGuids[name] = Guid.NewGuid();
			_directory.AddEntry("CN=" + name + ",CN=Databases" + Exchange, attributes.Concat(new (string, object)[]
			{
				("objectClass", "top"), ("objectClass", objectClass), ("objectGUID", _storeGuids[name]),
				("msExchOwningServer", "CN=" + owningServer + ",CN=Servers" + Exchange)
			}).ToArray());
		}

		private void AddWebService(string name, string server, params (string, object)[] addresses)
		{
			// The web-service entry sits under the HTTP protocols container of the named server,
			// with the given address attributes.
			_directory.AddEntry("CN=" + name + ",CN=HTTP,CN=Protocols,CN=" + server + ",CN=Servers" + Exchange,
				addresses);
		}

		/// <summary>
		/// A directory whose every call fails as an unreachable domain controller does.
		/// </summary>
		private sealed class FailingDirectory : IDirectoryEntryFactory
		{
			private readonly Type _exceptionType;

			public FailingDirectory(Type exceptionType = null)
			{
				// Defaults to COMException, which is the type the standalone failure test looks
				// for in the log.
				_exceptionType = exceptionType ?? typeof(COMException);
			}

			public AdSearchResult FindInServicePartition(string filter, string[] attributes,
				IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver)
			{
				// Activator needs a public constructor that takes one string. Both tested
				// exception types have one.
				throw (Exception)Activator.CreateInstance(_exceptionType, "The server is not operational.");
			}

			public IDirectoryEntry CreateDirectoryEntry(string ldapPath)
			{
				throw (Exception)Activator.CreateInstance(_exceptionType, "The server is not operational.");
			}
		}
	}
}
