/*
 * Checks that the settings library's default-value providers, schedule builders, enum localizers,
 * reset workaround and IP validation pattern produce the values the product expects. Every object
 * comes from the shared Creator, and every expected text is read through Text from the same
 * resources the providers read. Text fails the test when a resource is missing or empty, so two
 * missing texts can never pass by comparing equal. The class keeps no fields of its own.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Configuration.SecurityForExchange.Antispam.Engine;
using Configuration.SecurityForExchange.Antivirus;
using Configuration.SecurityForExchange.AttachmentFiltering;
using Configuration.SecurityForExchange.Backup;
using Configuration.SecurityForExchange.DefaultValues;
using Configuration.SecurityForExchange.Notifications;
using Configuration.SecurityForExchange.Statistics;
using Configuration.SecurityForExchange.SubsetsClassification;
using Configuration.SecurityForExchange.Updates;
using Enterprise.Common.Localizing;
using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;
using Enterprise.Configuration.Validation;
using Xunit;
using static Configuration.SecurityForExchange.Tests.Framework;

namespace Configuration.SecurityForExchange.Tests
{
	public class DefaultValuesTests
	{
		[Fact]
		public void AntivirusAndAttachmentFilteringDefaults_AreSetFromTheStrings()
		{
			// Providers that fill in texts take the resource provider as well as the creator, and
			// Build gives the filled subset that the assertions read.
			var antivirusContent = new AntivirusReplacementFileContentSubsetDefaultValuesProvider(Creator, Resources).Build();
			var filteringContent =
				new AttachmentFilteringReplacementFileContentSubsetDefaultValuesProvider(Creator, Resources).Build();
			var filtering = new AttachmentFilteringSettingsDefaultValuesProvider(Creator, Resources).Build();
			var prefixes = new TransportAntivirusActionSubjectPrefixSubsetDefaultValuesProvider(Creator, Resources).Build();

			// Antivirus and attachment filtering each have their own resource key for the
			// replacement content, so a provider that reads the other one's key fails here.
			Assert.Equal(Text("AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue"), antivirusContent.Content);
			Assert.Equal(Text("AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue"), filteringContent.Content);
			Assert.Equal(Text("AttachmentFiltering_DefaultSubjectPrefix"), filtering.SubjectPrefix);
			Assert.True(filtering.DoSaveOriginalCopyToBackup);
			Assert.False(filtering.IsAttachmentFilteringEnabled);
			// The size limit is compared with the declared constant rather than with a literal, so
			// changing that constant alone does not break the test.
			Assert.Equal(AttachmentFilteringBySizeSettingsDefaultValues.DefaultSizeInBytes, filtering.MaximumSizeInBytes);
			// Both lists must exist and be empty: a null FormatIds or List throws here instead of
			// passing.
			Assert.Empty(filtering.FormatIds.List);
			Assert.Empty(filtering.NamePatterns.List);
			// Only the plain infected action adds its prefix by default. The external-recipient
			// variant has prefix text but has AddSubjectPrefix off.
			Assert.True(prefixes.Infected.AddSubjectPrefix);
			Assert.False(prefixes.InfectedForExternal.AddSubjectPrefix);
			Assert.Equal(Text("Antivirus_Infected_CleanSubjectPrefix"), prefixes.InfectedForExternal.SubjectPrefix);
			Assert.Equal(Text("Antivirus_Protected_SkipSubjectPrefix"), prefixes.Protected.SubjectPrefix);
		}

		[Fact]
		public void AntispamDefaults_GiveEachActionItsPrefixAndTheDeclaredDefaults()
		{
			// These providers get no resource provider, so their expected prefixes are literal
			// strings and not Text lookups.
			var actions = new AntispamActionSettings2DefaultValuesProvider(Creator).Build();
			var phishing = new AntiphishingSettingsDefaultValuesProvider(Creator).Build();

			// Sequence equality also checks order: the six actions pair by position with the six
			// prefixes, and the phishing action, from its own provider, comes last.
			Assert.Equal(
				new[] { "[!!Spam]", "[!!Probable Spam]", "[!!Blacklisted]", "[!!Mass Mail]", "[!!Formal]", "[!!Phishing]" },
				new[] { actions.Spam, actions.ProbableSpam, actions.Blacklisted, actions.MassMail, actions.Formal, phishing.PhishingAction }
					.Select(action => action.SubjectPrefix));
			Assert.True(actions.Spam.AddSpamConfidenceLevelHeader);
			Assert.False(actions.MassMail.AddSpamConfidenceLevelHeader);
			// Formal has its prefix text set but does not add it by default.
			Assert.False(actions.Formal.AddSubjectPrefix);
			Assert.True(phishing.UseWmufChecker);

			// Objects made by CreateObject alone, with no default-values provider, are expected to
			// already carry these values.
			Assert.Equal(5, Creator.CreateObject<IAntispamAdvancedSettings2>().DnsTimeout);
			Assert.Equal(FiltrationSeverity.Standard, Creator.CreateObject<IAntispamGeneralSettings>().Severity);
			var mailboxActions = Creator.CreateObject<IMailboxAntivirusActionSettings>();
			Assert.Equal(AntivirusAction.Quarantine, mailboxActions.Infected);
			Assert.Equal(AntivirusRestrictedAction.SkipProcessing, mailboxActions.Protected);
		}

		[Fact]
		public void NotificationDefaults_FillTemplatesAndFlags()
		{
			var antispam = new AntispamNotificationSubsetDefaultValuesProvider(Creator, Resources).Build();
			var notifications = new NotificationListSubset5DefaultValuesProvider(Creator, Resources).Build();

			// One spam body template serves three notification kinds, so it is read once and
			// expected in each of them.
			string spamTemplate = Text("Antispam_Notification_SpamNotificationBodyTemplate");
			Assert.Equal(spamTemplate, antispam.SpamNotificationSettings.BodyTemplate);
			Assert.Equal(spamTemplate, antispam.PhishingNotificationSettings.BodyTemplate);
			Assert.Equal(spamTemplate, antispam.MassMailNotificationSettings.BodyTemplate);

			var infected = notifications.InfectedEmailNotificationSettings;
			Assert.True(infected.DoSaveToEventLog);
			// Each recipient kind (sender, additional addresses, receivers, administrator) has its
			// own subject and body templates, and each is paired with its own resource key.
			Assert.Equal(Text("Antivirus_Notification_AdministratorNotificationSubjectTemplate"), infected.SenderEmailMessageSettings.SubjectTemplate);
			Assert.Equal(Text("Antivirus_Notification_GeneralNotificationSubjectTemplate"), infected.AdditionalAddressesEmailMessageSettings.SubjectTemplate);
			Assert.Equal(Text("Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate"), infected.ReceiversEmailMessageSettings.BodyTemplate);
			Assert.Equal(Text("Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate"), infected.AdministratorEmailMessageSettings.BodyTemplate);

			var filtering = notifications.AttachmentFilteringEmailNotificationSettings;
			Assert.Equal(Text("AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate"), filtering.ReceiversEmailMessageSettings.SubjectTemplate);
			Assert.Equal(Text("AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate"), filtering.AdministratorEmailMessageSettings.SubjectTemplate);
			Assert.Equal(Text("AttachmentFiltering_Notification_SenderNotificationBodyTemplate"), filtering.SenderEmailMessageSettings.BodyTemplate);
			Assert.Equal(Text("AttachmentFiltering_Notification_GeneralNotificationBodyTemplate"), filtering.AdditionalAddressesEmailMessageSettings.BodyTemplate);

			// The system-event notifications differ by kind: license and bases notices go to the
			// administrator, errors do not, and the license expiry threshold starts at 15.
			Assert.True(notifications.LicenseNotificationsSettings.DoSendToAdministrator);
			Assert.True(notifications.LicenseNotificationsSettings.DoSaveToEventLog);
			Assert.Equal(15, notifications.LicenseNotificationsSettings.ExpirationDays);
			Assert.True(notifications.BasesNotificationsSettings.DoSendToAdministrator);
			Assert.False(notifications.ErrorsNotificationsSettings.DoSendToAdministrator);
			Assert.True(notifications.BulkMessagesFilteringNotificationSettings.DoSaveToEventLog);
			Assert.True(notifications.SendNotificationsToInternalUsersOnly);
		}

		[Fact]
		public void UpdateScheduleDefaults_ArePeriodical()
		{
			// The three schedule builders take only the creator and each gives a frequent-schedule
			// configuration.
			var antispam = new AntispamUpdaterDefaultScheduleBuilder(Creator).Build();
			var antivirus = new AntivirusUpdaterDefaultScheduleBuilder(Creator).Build();
			var distribution = new BasesDistributionUpdaterDefaultScheduleBuilder(Creator).Build();

			// Only the antispam schedule's type is checked. The other two are checked by their
			// period values alone.
			Assert.Equal(FrequentScheduleType.Periodical, antispam.ScheduleType);
			// Period and count are compared as one tuple so that a failure shows both. Antispam
			// and distribution run five times an hour, and antivirus runs once a day.
			Assert.Equal((PeriodType.Hour, 5), (antispam.PeriodicalSchedule.PeriodType, antispam.PeriodicalSchedule.TimesPerPeriod));
			Assert.Equal((PeriodType.Day, 1), (antivirus.PeriodicalSchedule.PeriodType, antivirus.PeriodicalSchedule.TimesPerPeriod));
			Assert.Equal((PeriodType.Hour, 5), (distribution.PeriodicalSchedule.PeriodType, distribution.PeriodicalSchedule.TimesPerPeriod));
			Assert.False(distribution.IsBasesDistributor);
		}

		[Theory]
		[InlineData(typeof(AttachmentFilteringAction))]
		[InlineData(typeof(NumberEqualityFilterExpressionOperations))]
		[InlineData(typeof(AntispamFilterAction))]
		[InlineData(typeof(AntispamWhitelistItemType))]
		[InlineData(typeof(ReportArea))]
		[InlineData(typeof(ReportDetalization))]
		[InlineData(typeof(ReportTimeFrameLength))]
		[InlineData(typeof(ReportType))]
		[InlineData(typeof(StatisticsStorageDurationUnit))]
		[InlineData(typeof(ConfigurationArea))]
		public void EnumLocalizer_NamedByTheEnum_GivesEveryValueItsText(Type enumType)
		{
			// Each enum names its localizer through EnumLocalizerTypeAttribute. The localizer is
			// built with its parameterless constructor, and GetLocalizedValuesDictionary is called
			// by reflection with the resources. A missing attribute, constructor or method throws
			// here.
			Type localizerType = enumType.GetCustomAttribute<EnumLocalizerTypeAttribute>().LocalizerType;
			var texts = (IDictionary)localizerType.GetMethod("GetLocalizedValuesDictionary")
				.Invoke(Activator.CreateInstance(localizerType), new object[] { Resources });

			// Both sides are sorted, so the test needs the exact set of values but not their
			// order: a value with no text, or an extra key, fails. Boxed enum values sort through
			// the IComparable that enums implement.
			Assert.Equal(Enum.GetValues(enumType).Cast<object>().OrderBy(value => value), texts.Keys.Cast<object>().OrderBy(value => value));
			Assert.All(texts.Values.Cast<string>(), text => Assert.False(string.IsNullOrEmpty(text)));
			// The distinct count equals the total count only when no two values share a text, so a
			// duplicate translation fails.
			Assert.Equal(texts.Count, texts.Values.Cast<string>().Distinct().Count());
			// The public static fields of an enum type are its members. Where a member has
			// EnumUserFriendlyValueAttribute, the localizer's text must equal that attribute's
			// value.
			foreach (var field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				var userFriendly = field.GetCustomAttribute<EnumUserFriendlyValueAttribute>();
				if (userFriendly != null)
				{
					// GetValue(null) reads the static field as a boxed enum value, which is the
					// same kind of key the dictionary was checked to hold above.
					Assert.Equal(userFriendly.UserFriendlyValue, texts[field.GetValue(null)]);
				}
			}
		}

		[Fact]
		public void ResetWorkaround_KeepsProtectionFlags_AndIgnoresSubsetsOfAnotherType()
		{
			// The previous subsets have their flags on. The reset subsets come fresh from the
			// creator, so their flags start at the creator's default, which the last assertion
			// expects to be false.
			var previousAntivirus = Creator.CreateObject<IAntivirusGeneralSettings>();
			previousAntivirus.ProtectionEnabled = true;
			var previousAntispam = Creator.CreateObject<IAntispamGeneralSettings>();
			previousAntispam.ProtectionEnabled = true;
			var previousFiltering = Creator.CreateObject<IAttachmentFilteringSettings2>();
			previousFiltering.IsAttachmentFilteringEnabled = true;
			var resetAntivirus = Creator.CreateObject<IAntivirusGeneralSettings>();
			var resetAntispam = Creator.CreateObject<IAntispamGeneralSettings>();
			var resetFiltering = Creator.CreateObject<IAttachmentFilteringSettings2>();
			var otherType = Creator.CreateObject<IAntispamGeneralSettings>();

			ResettingSubsetsAdhocDefaultValuesWorkaround.AdjustSubsetIfNeeded(previousAntivirus, resetAntivirus);
			ResettingSubsetsAdhocDefaultValuesWorkaround.AdjustSubsetIfNeeded(previousAntispam, resetAntispam);
			ResettingSubsetsAdhocDefaultValuesWorkaround.AdjustSubsetIfNeeded(previousFiltering, resetFiltering);
			// An antivirus subset as the previous one and an antispam subset as the reset one do
			// not match, so this call is expected to change nothing.
			ResettingSubsetsAdhocDefaultValuesWorkaround.AdjustSubsetIfNeeded(previousAntivirus, otherType);

			Assert.True(resetAntivirus.ProtectionEnabled);
			Assert.True(resetAntispam.ProtectionEnabled);
			Assert.True(resetFiltering.IsAttachmentFilteringEnabled);
			Assert.False(otherType.ProtectionEnabled);
		}

		[Theory]
		[InlineData("10.0.0.1/24", true)]
		[InlineData("192.168.255.250", true)]
		[InlineData("", true)]
		[InlineData("256.1.1.1", false)]
		[InlineData("10.0.0.1/33", false)]
		[InlineData("10.0.0", false)]
		public void IpListItemPattern_AcceptsOnlyAddressesAndNetworks(string item, bool isValid)
		{
			// The pattern is read from the RegexValidatorAttribute on IIpListItem.Item, so the
			// test checks the exact pattern the validation uses.
			var validator = typeof(IIpListItem).GetProperty(nameof(IIpListItem.Item)).GetCustomAttribute<RegexValidatorAttribute>();

			// IsMatch finds a match anywhere in the input unless the pattern is anchored.
			// Rejecting an octet above 255, a prefix length above 32 and a three-part address
			// therefore requires the pattern to constrain the whole input. The empty string is
			// expected to match.
			Assert.Equal(isValid, Regex.IsMatch(item, validator.Pattern));
		}
	}
}
