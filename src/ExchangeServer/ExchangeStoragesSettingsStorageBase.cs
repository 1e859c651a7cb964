/*
 * Loads a read-only list of the Exchange public-folder and mailbox databases this configuration
 * protects, by querying Active Directory. Load creates an empty storages subset and, unless the
 * installation is a stub, fills it from GetProtectedStoreList. That method searches the service
 * partition for database objects not flagged for restore and drops results that lack a
 * distinguished name or owning server. It keeps stores whose owning server is a configured server
 * with the mailbox antivirus component that the subclass's IsServerManagedByMyConfiguration
 * accepts, then turns each into an IExchangeStore. Save and Delete throw NotSupportedException.
 * The parameters class bundles the dependencies that the base and its subclasses share.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.Storage;
using System.Linq;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    /// <summary>
    /// The base class of the DAG, standalone and profiled loaders, which differ only in how they
    /// decide which servers belong to this configuration.
    /// </summary>
    public abstract class ExchangeStoragesSettingsStorageBase : ISubsetStorage
    {
        private const string DistinguishedNameAttributeName = "distinguishedName";
        private const string MsExchOwningServerAttribute = "msExchOwningServer";
        private const string ObjectClassAttributeName = "objectClass";
        private const string ExchangePrivateMdbAttributeName = "msExchPrivateMDB";
        /// <summary>
        /// The component id that a server's deployment information must report as installed for its
        /// stores to count as protected.
        /// </summary>
        private const string MailboxAntivirusFeatureId = "AntivirusEws";
        protected ExchangeStoragesSettingsStorageBaseParameters Parameters { get; private set; }

        /// <summary>
        /// Called for every configured server with the antivirus component, once per store that
        /// passes the attribute check.
        /// </summary>
        protected abstract bool IsServerManagedByMyConfiguration(IServerProductInstallation3 server);

        protected ExchangeStoragesSettingsStorageBase(ExchangeStoragesSettingsStorageBaseParameters parameters)
        {
            AdvancedGuard.CheckValuesNotNull(parameters);
            Parameters = parameters;
        }

        /// <summary>
        /// Reports IStoragesSubset as the subset type this storage serves.
        /// </summary>
        public System.Type SettingsType
        {
            get { return typeof(IStoragesSubset); }
        }

        public void Delete()
        {
            throw new System.NotSupportedException();
        }

        public virtual SubsetLoadingResult Load()
        {
            var subsetToLoad = Parameters.ObjectCreator.CreateObject<IStoragesSubset>();

            // A stub installation gets a subset with an empty Stores list and no directory query.
            if (!Parameters.IsStubInstallation)
                subsetToLoad.Stores.AddRange(GetProtectedStoreList());

            return new SubsetLoadingResult(subsetToLoad);
        }

        public void Save(object settings)
        {
            throw new System.NotSupportedException();
        }

        protected virtual IEnumerable<IExchangeStore> GetProtectedStoreList()
        {
            // The LDAP filter matches public or private MDB objects and excludes those with
            // msExchRestore=TRUE. The directory search runs when this method is called, but the
            // Where and Select run only when the caller enumerates the result.
            // RequiredAttributesAvailable is tested first, so the later steps can index the
            // attributes without a missing-key error.
            return
                Parameters.DirectoryEntryFactory.FindInServicePartition(
                    "(&((|(objectClass=msExchPublicMDB)(objectClass=msExchPrivateMDB))(!msExchRestore=TRUE)))",
                    new[]
                    {
                        "objectGUID", ObjectClassAttributeName, DistinguishedNameAttributeName,
                        ExchangePrivateMdbAttributeName, MsExchOwningServerAttribute
                    },
                    Parameters.ActiveDirectoryPartitionResolver).Items
                    .Where(queryResult => RequiredAttributesAvailable(queryResult) && IsStoreUnderProtection(queryResult))
                    .Select(ExtractStoreFromActiveDirectoryObject);
        }

        private IExchangeStore ExtractStoreFromActiveDirectoryObject(Dictionary<string, AdPropertyValue[]> queryResult)
        {
            var result = Parameters.ObjectCreator.CreateObject<IExchangeStore>();
            // Takes the GUID from the objectGUID attribute that was requested in the search.
            result.StoreGuid = queryResult.GetAdObjectGuid();
            result.StoreType = GetExchangeStoreType(queryResult);
            result.StoreName = GetExchangeStoreDisplayName(queryResult);
            result.OwningServer = GetExchangeStoreOwningServer(queryResult);
            return result;
        }

        private static bool IsAttributeAvailable(Dictionary<string, AdPropertyValue[]> queryResult, string attributeName)
        {
            // An attribute counts only if its key is present and it holds at least one value.
            return queryResult.ContainsKey(attributeName) && queryResult[attributeName].Any();
        }

        private static string GetExchangeStoreOwningServer(Dictionary<string, AdPropertyValue[]> queryResult)
        {
            var owningServerAttributeValue =
                queryResult[MsExchOwningServerAttribute].First().GetString();
            // The lazy group stops at the first ",CN=", so for example "CN=EX01,CN=Servers,CN=..."
            // gives "EX01", the first CN of the owning server's distinguished name.
            var owningServerMatch = Regex.Match(owningServerAttributeValue, "CN=(?<owningServer>.+?),CN=");
            return owningServerMatch.Result("${owningServer}");
        }

        private bool IsStoreUnderProtection(Dictionary<string, AdPropertyValue[]> store)
        {
            // The server installation list is loaded through the ConfigurationManager factory for
            // each store checked. The store is kept if the owning-server name matches the
            // ExchangeName of any qualifying server, compared without regard to case.
            return
                Parameters.ConfigurationManager().Load<IServerProductInstallationList3>().LocalSubsets
                    .Where(
                        server =>
                            server.DeploymentInformation.IsComponentInstalled(MailboxAntivirusFeatureId) &&
                            IsServerManagedByMyConfiguration(server))
                    .Select(server => server.ExchangeName)
                    .Contains(GetExchangeStoreOwningServer(store),
                        System.StringComparison.OrdinalIgnoreCase);
        }

        private bool RequiredAttributesAvailable(Dictionary<string, AdPropertyValue[]> queryResult)
        {
            // distinguishedName is checked first because the second log message reads it.
            if (!IsAttributeAvailable(queryResult, DistinguishedNameAttributeName))
            {
                Parameters.Logger.WriteInformation("Cannot get distinguishedName for a store");
                return false;
            }

            if (!IsAttributeAvailable(queryResult, MsExchOwningServerAttribute))
            {
                Parameters.Logger.WriteInformation("Object " +
                                                   queryResult[DistinguishedNameAttributeName].First()
                                                       .GetLoggingString() + " is not accessible");
                return false;
            }
            return true;
        }

        private static string GetExchangeStoreDisplayName(Dictionary<string, AdPropertyValue[]> queryResult)
        {
            // Uses the same CN pattern as the owning server, so "CN=DB01,CN=Databases,..." gives
            // the display name "DB01".
            var storeNameAttributeValue =
                queryResult[DistinguishedNameAttributeName][0].GetString();
            var storeNameMatch =
                Regex.Match(storeNameAttributeValue, "CN=(?<storeName>.+?),CN=");
            return storeNameMatch.Result("${storeName}");
        }

        private static ExchangeStoreType GetExchangeStoreType(Dictionary<string, AdPropertyValue[]> queryResult)
        {
            // objectClass can hold several values. The store is Private only if one of them is
            // exactly msExchPrivateMDB, since the match is case-sensitive. Otherwise it is Public.
            var objectClasses = queryResult[ObjectClassAttributeName].Select(value => value.GetString());
            if (!objectClasses.Contains(ExchangePrivateMdbAttributeName))
                return ExchangeStoreType.Public;
            return ExchangeStoreType.Private;
        }
    }

    /// <summary>
    /// A constructor-filled, read-only bundle of dependencies. ConfigurationManager is a factory
    /// that is invoked every time configuration is loaded. ServerFqdn is used by the standalone
    /// loader, and IsStubInstallation by Load.
    /// </summary>
    public class ExchangeStoragesSettingsStorageBaseParameters
    {
        public ExchangeStoragesSettingsStorageBaseParameters(IComponentLogger logger, IObjectCreator objectCreator,
            IDirectoryEntryFactory directoryEntryFactory,
            IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver,
            System.Func<IConfigurationManager> configurationManager,
            string serverFqdn, bool isStubInstallation)
        {
            Logger = logger;
            ObjectCreator = objectCreator;
            DirectoryEntryFactory = directoryEntryFactory;
            ActiveDirectoryPartitionResolver = activeDirectoryPartitionResolver;
            ConfigurationManager = configurationManager;
            ServerFqdn = serverFqdn;
            IsStubInstallation = isStubInstallation;
        }

        public IComponentLogger Logger { get; private set; }
        public IObjectCreator ObjectCreator { get; private set; }
        public IDirectoryEntryFactory DirectoryEntryFactory { get; private set; }
        public IActiveDirectoryPartitionResolver ActiveDirectoryPartitionResolver { get; private set; }
        public System.Func<IConfigurationManager> ConfigurationManager { get; private set; }

        public string ServerFqdn { get; private set; }
        public bool IsStubInstallation { get; private set; }
    }
}
