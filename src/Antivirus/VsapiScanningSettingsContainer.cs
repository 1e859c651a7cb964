/*
 * Settings container that holds one VSAPI scanning settings object in a plain auto-property.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public class VsapiScanningSettingsContainer : SettingsContainer
    {
        public IVsapiScanningSettings2 VsapiScanningSettings
        {
            get; set;
        }
    }
}
