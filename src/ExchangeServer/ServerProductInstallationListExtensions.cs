/*
 * Queries over the server product installation list: the members of a named DAG, lookup by server
 * identifier with a placeholder for unknown identifiers, and a test for that placeholder. The
 * placeholder is a private nested type whose identity fields all hold the requested identifier and
 * whose other reference-typed properties mostly hold empty objects or neutral strings.
 */
using Enterprise.Common.Collections;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.Interfaces;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public static class ServerProductInstallationListExtensions
    {
        public static IEnumerable<IServerProductInstallation3> GetDagClusterMembers(
            this IServerProductInstallationList3 productInstallationList,
            string clusterName)
        {
            // Keeps only entries whose cluster type is Dag and whose cluster name matches,
            // ignoring case. The filter runs lazily, as the caller enumerates.
            return
                productInstallationList.LocalSubsets.Where(
                    productInstallation =>
                        productInstallation.ClusterType == ClusterType.Dag &&
                        productInstallation.ClusterName.Equals(clusterName, System.StringComparison.OrdinalIgnoreCase));
        }

        public static IServerProductInstallation3 GetServerByIdentifier(this IServerProductInstallationList3 productInstallationList,
                                                                string serverIdentifier)
        {
            // Passes a case-insensitive identifier match, a selector that returns the element
            // unchanged, and a factory that builds the placeholder for the given identifier.
            return
                productInstallationList.LocalSubsets.SelectDefaultableFirstElement(
                    productInstallation =>
                    productInstallation.ServerIdentifier.Equals(serverIdentifier, StringComparison.OrdinalIgnoreCase),
                    result => result,
                    () => new UnknownServerProductInstallation(serverIdentifier));
        }

        public static bool IsUnknown(this IServerProductInstallation3 productInstallation)
        {
            // Tests by type. Because the placeholder class is private to this static class, only
            // placeholders built by GetServerByIdentifier are reported as unknown.
            return productInstallation is UnknownServerProductInstallation;
        }

        class UnknownServerProductInstallation : IServerProductInstallation3
        {
            public UnknownServerProductInstallation(string serverIdentity)
            {
                // All four identity properties get the given identifier, so "srv1" yields Id,
                // ServerIdentifier, ServerFqdn and ExchangeName all equal to "srv1".
                ServerFqdn = ExchangeName = ServerIdentifier = Id = serverIdentity;
                // An empty cluster name with NotInCluster keeps the placeholder out of
                // GetDagClusterMembers results.
                ClusterName = string.Empty;
                ClusterType = ClusterType.NotInCluster;
                DeploymentInformation = new EmptyDeploymentInformation();
                BackendDatabaseConfiguration = new EmptyBackendDatabaseConfiguration();
                // Uses the local machine's time zone, serialized.
                SerializedTimeZoneInfo = System.TimeZoneInfo.Local.ToSerializedString();
            }

            public string Id { get; set; }
            public string ServerIdentifier { get; set; }
            public string ServerFqdn { get; set; }
            public string ExchangeName { get; set; }
            public ClusterType ClusterType { get; set; }
            public string ClusterName { get; set; }
            public IKseDeploymentInformation DeploymentInformation { get; set; }
            public IBackendDatabaseConfiguration2 BackendDatabaseConfiguration { get; set; }
            public string SerializedTimeZoneInfo { get; set; }

            private class EmptyDeploymentInformation : IKseDeploymentInformation
            {
                public EmptyDeploymentInformation()
                {
                    // A zero-length array, so the placeholder reports no components. An array is
                    // fixed-size, so calling Add on it through ICollection throws
                    // NotSupportedException.
                    Components = new IComponentInformation[0];
                }

                public ICollection<IComponentInformation> Components { get; set; }
                /// <summary>
                /// The version keeps its enum default, and the role flags below default to false.
                /// </summary>
                public MicrosoftExchangeVersion ExchangeVersion { get; set; }
                public bool IsHub { get; set; }
                public bool IsEdge { get; set; }
                public bool IsMailbox { get; set; }
            }

            private class EmptyBackendDatabaseConfiguration : IBackendDatabaseConfiguration2
            {
                public EmptyBackendDatabaseConfiguration()
                {
                    // The three names are set to "<unknown>", while AdditionalConnectionParametes
                    // is left null.
                    SqlServerName = DatabaseName = FailoverPartner = "<unknown>";
                }

                public string SqlServerName { get; set; }
                public string DatabaseName { get; set; }
                public string FailoverPartner { get; set; }
                public string AdditionalConnectionParametes { get; set; }
            }
        }
    }
}
