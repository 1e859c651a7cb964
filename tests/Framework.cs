/*
 * Shared static services for the tests: one object creator, the product's string resources with a
 * provider over them, and builders of installation fixtures. Text reads a resource and fails the
 * calling test if the resource is missing or empty, so expected texts are never null. Server
 * builds an installation whose identifier, FQDN and cluster fields all derive from its Exchange
 * name, and Installations gathers servers into a list.
 */
using System.Resources;
using ClusterAwareness.Interfaces;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using Xunit;

namespace Configuration.SecurityForExchange.Tests
{
	/// <summary>
	/// The framework's services as a caller hands them to the library.
	/// </summary>
	internal static class Framework
	{
		public static readonly ObjectCreator Creator = new ObjectCreator();

		public static readonly ResourceManager Strings = new ResourceManager(
			ResourcesStringsResourceProviderHelper.ResourceName, typeof(ResourcesStringsResourceProviderHelper).Assembly);

		public static readonly IResourceProvider Resources = new ResourceManagerResourceProvider(Strings);

		/// <summary>
		/// Returns the text of the string resource of that name.
		/// </summary>
		public static string Text(string name)
		{
			string text = Strings.GetString(name);
			Assert.False(string.IsNullOrEmpty(text), name);
			return text;
		}

		public static IServerProductInstallation3 Server(string exchangeName, string clusterName = null,
			bool hasMailboxAntivirus = true)
		{
			var server = Creator.CreateObject<IServerProductInstallation3>();
			// The identity is the name plus "-id", and the FQDN is the lower-cased name under the
			// test domain, so EX02 gives EX02-id.
			server.ServerIdentifier = exchangeName + "-id";
			server.ServerFqdn = exchangeName.ToLowerInvariant() + ".example.com";
			server.ExchangeName = exchangeName;
			// A null cluster name gives a standalone server with an empty ClusterName; any other
			// name makes the server a DAG member.
			server.ClusterType = clusterName == null ? ClusterType.NotInCluster : ClusterType.Dag;
			server.ClusterName = clusterName ?? string.Empty;
			if (hasMailboxAntivirus)
			{
				var component = Creator.CreateObject<IComponentInformation>();
				// This component is what hasMailboxAntivirus adds. The storage tests expect a
				// server without it to have no stores.
				component.ComponentId = "AntivirusEws";
				server.DeploymentInformation.Components.Add(component);
			}

			return server;
		}

		public static IServerProductInstallationList3 Installations(params IServerProductInstallation3[] servers)
		{
			var installations = Creator.CreateObject<IServerProductInstallationList3>();
			foreach (var server in servers)
			{
				installations.LocalSubsets.Add(server);
			}

			return installations;
		}
	}
}
