/*
 * Kinds of blacklist entries; the whitelist type adds AdUser and AdGroup.
 */
namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public enum AntispamBlacklistItemType
	{
		IpAddress,
		EmailAddress
	}
}
