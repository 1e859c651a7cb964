/*
 * Wraps an IResourceProvider with one extension method per entry of the Strings resource, so
 * callers get a localized text by calling a method instead of spelling its key. Each method passes
 * a fixed key, equal to its own name without the GetString_ prefix, to the provider's GetString
 * and returns what the provider gives back unchanged. No state is kept and nothing is cached, so
 * every call reaches the provider again and the methods can be called in any order.
 */
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// Gives the strings of the resource Resources/Strings through a resource provider.
	/// </summary>
	public static class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// The name of the resource Resources/Strings in the library.
		/// </summary>
		public const string ResourceName = "Configuration.SecurityForExchange.Resources.Strings";

		/// <summary>
		/// The key literal is not checked at compile time. If it differs from the entry's name in
		/// the resource, the build still succeeds and the mismatch shows only when the provider is
		/// asked. There is no guard on resourceProvider, so calling this on a null reference throws
		/// NullReferenceException from the GetString call rather than ArgumentNullException.
		/// </summary>
		public static string GetString_Action_DeleteMessage(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Action_DeleteMessage");
		}

		/// <summary>
		/// The three Action_ keys are separate from the Antispam_Delete, Antispam_Pass and
		/// Antispam_Reject keys further down. Each set has its own entries, so changing the text of
		/// one set leaves the other as it is.
		/// </summary>
		public static string GetString_Action_DeleteObject(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Action_DeleteObject");
		}

		public static string GetString_Action_Skip(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Action_Skip");
		}

		/// <summary>
		/// This AfSettings key and the AvSettings key further down are separate entries. The
		/// default replacement content of attachment filtering and that of the antivirus can
		/// therefore differ, and editing one does not change the other.
		/// </summary>
		public static string GetString_AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue");
		}

		/// <summary>
		/// Two antispam exclusion type texts, EmailType and IpAddressType, are followed by two
		/// whitelist texts, AdGroup and AdUser. Each is its own key, so a new type needs both a new
		/// resource entry and a new method here, because nothing in this class builds a key from a
		/// type name.
		/// </summary>
		public static string GetString_AntispamExclusions_EmailType(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AntispamExclusions_EmailType");
		}

		public static string GetString_AntispamExclusions_IpAddressType(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AntispamExclusions_IpAddressType");
		}

		public static string GetString_AntispamWhitelist_AdGroup(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AntispamWhitelist_AdGroup");
		}

		public static string GetString_AntispamWhitelist_AdUser(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AntispamWhitelist_AdUser");
		}

		public static string GetString_Antispam_Delete(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antispam_Delete");
		}

		public static string GetString_Antispam_Notification_SpamNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antispam_Notification_SpamNotificationBodyTemplate");
		}

		public static string GetString_Antispam_Pass(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antispam_Pass");
		}

		public static string GetString_Antispam_Reject(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antispam_Reject");
		}

		/// <summary>
		/// The two antivirus subject prefixes have differently shaped keys:
		/// Antivirus_Infected_CleanSubjectPrefix here and Antivirus_Protected_SkipSubjectPrefix
		/// below. Copy each literal as it stands rather than deriving one key from the other.
		/// </summary>
		public static string GetString_Antivirus_Infected_CleanSubjectPrefix(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Infected_CleanSubjectPrefix");
		}

		/// <summary>
		/// Six antivirus notification texts follow. There are body templates for the administrator,
		/// general, recipient and sender cases, but subject templates only for the administrator
		/// and general cases, so this class gives no subject text specific to a sender or recipient
		/// notification.
		/// </summary>
		public static string GetString_Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate");
		}

		public static string GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_AdministratorNotificationSubjectTemplate");
		}

		public static string GetString_Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate");
		}

		public static string GetString_Antivirus_Notification_GeneralNotificationSubjectTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_GeneralNotificationSubjectTemplate");
		}

		public static string GetString_Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate");
		}

		public static string GetString_Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate");
		}

		public static string GetString_Antivirus_Protected_SkipSubjectPrefix(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Antivirus_Protected_SkipSubjectPrefix");
		}

		public static string GetString_AttachmentFiltering_DefaultSubjectPrefix(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_DefaultSubjectPrefix");
		}

		/// <summary>
		/// The attachment filtering notification texts pair differently from the antivirus ones.
		/// One subject template serves both the sender and receiver notifications, another serves
		/// the general one, and the administrator notification has a body key but no subject key in
		/// this class.
		/// </summary>
		public static string GetString_AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate");
		}

		public static string GetString_AttachmentFiltering_Notification_GeneralNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_GeneralNotificationBodyTemplate");
		}

		public static string GetString_AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate");
		}

		public static string GetString_AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate");
		}

		public static string GetString_AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate");
		}

		public static string GetString_AttachmentFiltering_Notification_SenderNotificationBodyTemplate(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AttachmentFiltering_Notification_SenderNotificationBodyTemplate");
		}

		public static string GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue");
		}

		/// <summary>
		/// There are five comparison texts, one per operation: Equals, Greater, GreaterOrEquals,
		/// Less and LessOrEquals. An operation without a method here has no text through this
		/// class, so adding one means adding both a resource entry and a method.
		/// </summary>
		public static string GetString_Backup_FilterOperation_Equals(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Backup_FilterOperation_Equals");
		}

		public static string GetString_Backup_FilterOperation_Greater(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Backup_FilterOperation_Greater");
		}

		public static string GetString_Backup_FilterOperation_GreaterOrEquals(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Backup_FilterOperation_GreaterOrEquals");
		}

		public static string GetString_Backup_FilterOperation_Less(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Backup_FilterOperation_Less");
		}

		public static string GetString_Backup_FilterOperation_LessOrEquals(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Backup_FilterOperation_LessOrEquals");
		}

		/// <summary>
		/// Three Configuration_ texts follow: AntivirusExclusionSettings, Hub and
		/// MailboxAntivirusPane. Each is looked up independently, so a missing entry affects only
		/// its own method.
		/// </summary>
		public static string GetString_Configuration_AntivirusExclusionSettings(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Configuration_AntivirusExclusionSettings");
		}

		public static string GetString_Configuration_Hub(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Configuration_Hub");
		}

		public static string GetString_Configuration_MailboxAntivirusPane(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Configuration_MailboxAntivirusPane");
		}

		/// <summary>
		/// There are five ImportExportConfiguration_ section texts: Kernel, Logging, Notifications,
		/// Reports and Updates. A new section needs its own entry and method here.
		/// </summary>
		public static string GetString_ImportExportConfiguration_KernelConfiguration(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("ImportExportConfiguration_KernelConfiguration");
		}

		public static string GetString_ImportExportConfiguration_LoggingConfiguration(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("ImportExportConfiguration_LoggingConfiguration");
		}

		public static string GetString_ImportExportConfiguration_NotificationsConfiguration(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("ImportExportConfiguration_NotificationsConfiguration");
		}

		public static string GetString_ImportExportConfiguration_ReportsConfiguration(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("ImportExportConfiguration_ReportsConfiguration");
		}

		public static string GetString_ImportExportConfiguration_UpdatesConfiguration(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("ImportExportConfiguration_UpdatesConfiguration");
		}

		public static string GetString_Licensing_MailboxCountUnknown(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Licensing_MailboxCountUnknown");
		}

		/// <summary>
		/// The Report_ keys fall into four small sets. The report kinds are Antispam,
		/// AntivirusForMailbox and AntivirusForTransport; the areas are Profile and
		/// StandaloneOrCluster; the detail levels are Detailed and Standard; and the periods are
		/// LastDay, LastWeek and LastMonth.
		/// </summary>
		public static string GetString_Report_Antispam(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_Antispam");
		}

		public static string GetString_Report_AntivirusForMailbox(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_AntivirusForMailbox");
		}

		public static string GetString_Report_AntivirusForTransport(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_AntivirusForTransport");
		}

		public static string GetString_Report_Area_Profile(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_Area_Profile");
		}

		public static string GetString_Report_Area_StandaloneOrCluster(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_Area_StandaloneOrCluster");
		}

		public static string GetString_Report_Detailed(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_Detailed");
		}

		public static string GetString_Report_LastDay(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_LastDay");
		}

		public static string GetString_Report_LastMonth(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_LastMonth");
		}

		public static string GetString_Report_LastWeek(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_LastWeek");
		}

		public static string GetString_Report_Standard(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Report_Standard");
		}

		/// <summary>
		/// There are four Statistics_ unit texts, from Days to Years, but only three Report_Last
		/// period texts above. This class therefore has no year counterpart among the report
		/// periods.
		/// </summary>
		public static string GetString_Statistics_Days(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Statistics_Days");
		}

		public static string GetString_Statistics_Months(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Statistics_Months");
		}

		public static string GetString_Statistics_Weeks(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Statistics_Weeks");
		}

		public static string GetString_Statistics_Years(this IResourceProvider resourceProvider)
		{
			return resourceProvider.GetString("Statistics_Years");
		}
	}
}
