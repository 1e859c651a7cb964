/*
 * A protected-store loader for a named profile. A server counts as managed when that profile's
 * settings contain it.
 */
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public class ExchangeStoragesSettingsStorageProfiled : ExchangeStoragesSettingsStorageBase
    {
        /// <summary>
        /// Set only by Load and read by IsServerManagedByMyConfiguration, so Load must run before
        /// the server check is reached.
        /// </summary>
        private IProfileSettings _profileSettings;
        private readonly string _profileName;

        public ExchangeStoragesSettingsStorageProfiled(ExchangeStoragesSettingsStorageBaseParameters parameters, string profileName)
            : base(parameters)
        {
            // The profile name is required, but whether a profile with that name exists is not
            // checked here.
            AdvancedGuard.CheckValuesNotNull(profileName);
            _profileName = profileName;
        }

        public override SubsetLoadingResult Load()
        {
            // Reloaded on each Load, before base.Load reaches the server check, so each load sees
            // the current profile.
            _profileSettings = GetProfileSettings();
            return base.Load();
        }


        protected override bool IsServerManagedByMyConfiguration(IServerProductInstallation3 server)
        {
            return _profileSettings.ContainsServer(server);
        }

        private IProfileSettings GetProfileSettings()
        {
            return Parameters.ConfigurationManager().Load<IProfilesListSubset>().GetProfileByName(_profileName);
        }
    }
}
