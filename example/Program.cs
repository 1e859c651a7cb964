/*
 * Builds the default attachment-filtering settings from the embedded string resources and prints
 * their subject prefix, then prints each localized report type name. It then fills an in-memory
 * directory with one mailbox database owned by server EX01. It also builds a configuration whose
 * installation list holds that server with an AntivirusEws component. Both are handed to the
 * Exchange storage settings storage for a standalone or virtual server, and each store in the
 * subset it loads is printed.
 */
using System;
using System.Resources;
using Configuration.SecurityForExchange.AttachmentFiltering;
using Configuration.SecurityForExchange.ExchangeServer;
using Configuration.SecurityForExchange.Statistics;
using Configuration.SecurityForExchange.Storage;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange.Example
{
	/// <summary>
	/// Plays the caller's part: hands the library the framework's services (here the stand-ins of stubs/).
	/// </summary>
	public static class Program
	{
		private const string ServicesPartition = "CN=Services,CN=Configuration,DC=example,DC=com";

		public static void Main()
		{
			// A single creator makes the settings, the configuration objects and the storage
			// parameters.
			var objectCreator = new ObjectCreator();
			var resourceProvider = new ResourceManagerResourceProvider(new ResourceManager(
				ResourcesStringsResourceProviderHelper.ResourceName, typeof(ResourcesStringsResourceProviderHelper).Assembly));

			IAttachmentFilteringSettings2 settings =
				new AttachmentFilteringSettingsDefaultValuesProvider(objectCreator, resourceProvider).Build();
			Console.WriteLine("Attachment filtering subject prefix: " + settings.SubjectPrefix);

			foreach (var reportType in new ReportTypeLocalizer().GetLocalizedValuesDictionary(resourceProvider))
			{
				Console.WriteLine("Report type " + reportType.Key + ": " + reportType.Value);
			}

			// The database DN ends in ",CN=Services,..." so it lies below the services partition,
			// and a search based there finds it even though the partition itself is never added as
			// an entry.
			var directory = new InMemoryDirectory(ServicesPartition);
			// objectGUID is stored as a Guid. AdPropertyValue.GetString turns it into Guid's
			// standard hyphenated text, which GetAdObjectGuid parses back into the same value.
			directory.AddEntry("CN=Mailbox Database 01,CN=Databases,CN=Exchange," + ServicesPartition,
				("objectClass", "msExchPrivateMDB"), ("objectGUID", Guid.NewGuid()),
				("msExchOwningServer", "CN=EX01,CN=Servers,CN=Exchange," + ServicesPartition));

			var server = objectCreator.CreateObject<IServerProductInstallation3>();
			server.ServerFqdn = "ex01.example.com";
			server.ExchangeName = "EX01";
			var component = objectCreator.CreateObject<IComponentInformation>();
			component.ComponentId = "AntivirusEws";
			server.DeploymentInformation.Components.Add(component);
			var installations = objectCreator.CreateObject<IServerProductInstallationList3>();
			installations.LocalSubsets.Add(server);
			var configurationManager = new ConfigurationManager(
				new ReadonlyInstanceBasedSubsetStorage<IServerProductInstallationList3>(installations));

			// InMemoryDirectory implements both IDirectoryEntryFactory and
			// IActiveDirectoryPartitionResolver, so the one instance is passed twice.
			var storage = new ExchangeStoragesSettingsStorageForVirtualServerOrStandalone(
				new ExchangeStoragesSettingsStorageBaseParameters(new ComponentLogger(), objectCreator, directory, directory,
					() => configurationManager, server.ServerFqdn, false));
			// The cast throws InvalidCastException if the loaded subset is not an IStoragesSubset.
			foreach (var store in ((IStoragesSubset)storage.Load().Subset).Stores)
			{
				Console.WriteLine("Protected store: " + store.StoreName + " (" + store.StoreType + ") on " + store.OwningServer);
			}
		}
	}
}
