/*
 * Kinds of whitelist entries; AntispamWhitelistItemTypeLocalizer gives each one a display string,
 * and IsAdType picks out the last two.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    [EnumLocalizerType(typeof(AntispamWhitelistItemTypeLocalizer))]
    public enum AntispamWhitelistItemType
    {
        IpAddress,
        EmailAddress,
        AdUser,
        AdGroup
    }
}
