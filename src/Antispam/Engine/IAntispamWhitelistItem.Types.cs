/*
 * Display support for whitelist entry types: a localizer that maps each of the four types to a
 * resource string, and an extension method that picks out the AdUser and AdGroup types.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public sealed class AntispamWhitelistItemTypeLocalizer :
		EnumLocalizer<AntispamWhitelistItemType>
	{
		public override IDictionary<AntispamWhitelistItemType, string> GetLocalizedValuesDictionary(
			IResourceProvider resourceProvider)
		{
			// IP and email entries reuse the shared AntispamExclusions strings, while the two Ad
			// types use AntispamWhitelist strings.
			return new Dictionary<AntispamWhitelistItemType, string>
			{
				{ AntispamWhitelistItemType.IpAddress, ResourcesStringsResourceProviderHelper
					.GetString_AntispamExclusions_IpAddressType(resourceProvider) },
				{ AntispamWhitelistItemType.EmailAddress, ResourcesStringsResourceProviderHelper
					.GetString_AntispamExclusions_EmailType(resourceProvider) },
				{ AntispamWhitelistItemType.AdUser, ResourcesStringsResourceProviderHelper
					.GetString_AntispamWhitelist_AdUser(resourceProvider) },
				{ AntispamWhitelistItemType.AdGroup, ResourcesStringsResourceProviderHelper
					.GetString_AntispamWhitelist_AdGroup(resourceProvider) }
			};
		}
	}

	public static class AntispamWhitelistItemTypeExtension
	{
		/// <summary>
		/// Returns true for AdGroup and AdUser and false for IpAddress and EmailAddress; for
		/// example, AdUser.IsAdType() returns true.
		/// </summary>
		public static bool IsAdType(this AntispamWhitelistItemType type)
		{
			return type == AntispamWhitelistItemType.AdGroup ||
			       type == AntispamWhitelistItemType.AdUser;
		}
	}
}
