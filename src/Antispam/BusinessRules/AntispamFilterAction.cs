/*
 * Defines the three antispam filter actions and a localizer that maps each one to a display string
 * read through the resource provider. EnumLocalizerType links the enum to that localizer.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public sealed class AntispamFilterActionLocalizer : EnumLocalizer<AntispamFilterAction>
	{
		public override IDictionary<AntispamFilterAction, string> GetLocalizedValuesDictionary(
			IResourceProvider resourceProvider)
		{
			// A new dictionary is built on every call, and each enum member has an entry, so a new
			// member needs an entry here too.
			return new Dictionary<AntispamFilterAction, string>()
			{
				{ AntispamFilterAction.Pass, ResourcesStringsResourceProviderHelper.GetString_Antispam_Pass(resourceProvider) },
				{ AntispamFilterAction.Reject, ResourcesStringsResourceProviderHelper.GetString_Antispam_Reject(resourceProvider) },
				{ AntispamFilterAction.Delete, ResourcesStringsResourceProviderHelper.GetString_Antispam_Delete(resourceProvider) }
			};
		}
	}

	[EnumLocalizerType(typeof(AntispamFilterActionLocalizer))]
	public enum AntispamFilterAction
	{
		[EnumUserFriendlyValue("Allow")]
		Pass,
		Reject,
		Delete
	}
}
