/*
 * Tests smaller parts of the library: the license entity provider used by notification templates,
 * report ids and time upgrades, per-server task subsets, the periodic subset reloader, a read-only
 * storage, and helper extensions. Each test builds its own objects. The nested StoragesReloader
 * only exposes the base class's protected SetPeriodicSubsetReloading so that a test can start
 * reloading.
 */
using System;
using System.Threading;
using Configuration.SecurityForExchange.Antispam.Engine;
using Configuration.SecurityForExchange.ExchangeServer;
using Configuration.SecurityForExchange.Notifications;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Configuration.SecurityForExchange.Statistics;
using Configuration.SecurityForExchange.Storage;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Eka.Interfaces.Licensing;
using Xunit;
using static Configuration.SecurityForExchange.Tests.Framework;

namespace Configuration.SecurityForExchange.Tests
{
	public class MiscellaneousTests
	{
		[Fact]
		public void LicenseEntities_ComeFromTheLicensingStatus()
		{
			var status = new LicensingStatusInfo2
			{
				ActiveKey = new LicenseKeyInfo { IsInstalled = true, SerialNumber = "1A2B-000123-4C5D6E7F" },
				LicenseExpirationDate = new DateTime(2027, 3, 1),
				DaysTillExpirationDate = 80
			};

			var provider = new LicenseEntityProvider(status, Resources);

			// Values come back as strings: the day count as its decimal text and the date in the
			// current culture's short form. An entity the provider does not know gives null.
			Assert.Equal("80", provider.GetValue("EXPIRATION_DAYS"));
			Assert.Equal(new DateTime(2027, 3, 1).ToShortDateString(), provider.GetValue("EXPIRATION_DATE"));
			Assert.Equal("1A2B-000123-4C5D6E7F", provider.GetValue("LICENSE_NUMBER"));
			Assert.Null(provider.GetValue("PRODUCT_NAME"));
		}

		[Fact]
		public void Reports_GetIdsFromTheirTime_UtcTimesAndServerTaskSubsets()
		{
			// The upgrade is expected to treat this time as local with a three-hour offset. It
			// subtracts the offset (15:00 − 3 h = 12:00), marks the result Utc and keeps the Id.
			var local = new ReportDescriptor2
			{
				Id = "report",
				UtcGenerationTime = new DateTime(2026, 12, 11, 15, 0, 0, DateTimeKind.Local),
				UtcOffsetTicks = TimeSpan.FromHours(3).Ticks
			};
			// A time that is already Utc is expected to come back unchanged.
			var utc = new ReportDescriptor2 { UtcGenerationTime = new DateTime(2026, 12, 11, 15, 0, 0, DateTimeKind.Utc) };
			var global = Creator.CreateObject<IGlobalKseReportGenerationTaskScheduleSettingsSubset>();
			var existing = global.GetServerTaskListSubset("EX01-id", Creator);

			// The id starts with the time as year.month.day hours-minutes-seconds, then a space,
			// and ends in .html. The part between must change from call to call, because two ids
			// for the same time are expected to differ.
			string id = ReportDescriptorHelper.GenerateId(new DateTime(2026, 12, 11, 9, 30, 5));
			var upgraded = ReportDescriptorHelper.UpgradeReportUtcTime(local);

			Assert.StartsWith("2026.12.11 09-30-05 ", id);
			Assert.EndsWith(".html", id);
			Assert.NotEqual(id, ReportDescriptorHelper.GenerateId(new DateTime(2026, 12, 11, 9, 30, 5)));
			Assert.Equal(new DateTime(2026, 12, 11, 12, 0, 0, DateTimeKind.Utc), upgraded.UtcGenerationTime);
			Assert.Equal(DateTimeKind.Utc, upgraded.UtcGenerationTime.Kind);
			Assert.Equal("report", upgraded.Id);
			Assert.Equal(utc.UtcGenerationTime, ReportDescriptorHelper.UpgradeReportUtcTime(utc).UtcGenerationTime);
			// Lookup by server id ignores case and returns the existing subset. An unknown id adds
			// a new subset with that id, which leaves two in all.
			Assert.Same(existing, global.GetServerTaskListSubset("ex01-ID", Creator));
			Assert.Equal("EX02-id", global.GetServerTaskListSubset("EX02-id", Creator).Id);
			Assert.Equal(2, global.LocalSubsets.Count);
		}

		[Fact]
		public void PeriodicReloader_RaisesTheUpdateEveryPeriod_UntilDisposed()
		{
			var events = new SubsetUpdatedEvents();
			int updates = 0;
			// The counter is changed atomically and read with Volatile because raises may come
			// from a thread other than the test's.
			events.SubscribeToSubsetUpdatedEvent(typeof(IStoragesSubset), () => Interlocked.Increment(ref updates));
			var reloader = new StoragesReloader(events, new DelayedJobExecuter());

			reloader.Start(typeof(IStoragesSubset), TimeSpan.FromMilliseconds(10));
			// Waits up to ten seconds for three raises at a 10 ms period. The outcome is checked
			// by the assertions below, not here.
			SpinWait.SpinUntil(() => Volatile.Read(ref updates) >= 3, TimeSpan.FromSeconds(10));
			reloader.Dispose();
			int updatesAtDispose = Volatile.Read(ref updates);
			Thread.Sleep(200);

			Assert.True(updatesAtDispose >= 3);
			// One more raise after Dispose is allowed, for a run already under way. More than that
			// within 200 ms fails the test.
			Assert.True(Volatile.Read(ref updates) <= updatesAtDispose + 1);
		}

		[Fact]
		public void ReadonlyInstanceStorage_LoadsItsInstance_AndRefusesToSave()
		{
			var instance = Creator.CreateObject<IProductVersionSubset>();
			var storage = new ReadonlyInstanceBasedSubsetStorage<IProductVersionSubset>(instance);

			// Load hands back the very instance it was given, and a fresh IProductVersionSubset
			// carries the default version constant.
			Assert.Same(instance, storage.Load().Subset);
			Assert.Equal(typeof(IProductVersionSubset), storage.SettingsType);
			Assert.Equal(ProductVersionSubsetConstants.DefaultProductVersion, instance.ProductVersion);
			Assert.Throws<NotSupportedException>(() => storage.Save(instance));
		}

		[Fact]
		public void ItemHelpers_TellAdItemsAndInstalledComponents()
		{
			var verified = Creator.CreateObject<IScanExcludedItem>();
			// Setting ItemGuid makes the item count as directory-verified, and a fresh item does
			// not.
			verified.ItemGuid = Guid.NewGuid();
			var deployment = Creator.CreateObject<IDeploymentInformation>();
			var component = Creator.CreateObject<IComponentInformation>();
			component.ComponentId = "AntivirusEws";
			deployment.Components.Add(component);

			Assert.True(verified.IsAdVerified());
			Assert.False(Creator.CreateObject<IScanExcludedItem>().IsAdVerified());
			Assert.True(AntispamWhitelistItemType.AdUser.IsAdType());
			Assert.True(AntispamWhitelistItemType.AdGroup.IsAdType());
			Assert.False(AntispamWhitelistItemType.IpAddress.IsAdType());
			Assert.False(AntispamWhitelistItemType.EmailAddress.IsAdType());
			// Components are looked up by ComponentId, and an id that is not in Components gives
			// false.
			Assert.True(deployment.IsComponentInstalled("AntivirusEws"));
			Assert.False(deployment.IsComponentInstalled("AntivirusTransport"));
		}

		/// <summary>
		/// A reloader as the product's users derive it.
		/// </summary>
		private sealed class StoragesReloader : SubsetsPeriodicReloader
		{
			public StoragesReloader(ISubsetUpdatedEventRaiser eventRaiser, IDelayedJobExecuter delayedJobExecuter)
				: base(eventRaiser, delayedJobExecuter)
			{
			}

			public void Start(Type subsetType, TimeSpan period)
			{
				// SetPeriodicSubsetReloading is protected in the base class, so this wrapper is
				// how the test starts reloading.
				SetPeriodicSubsetReloading(subsetType, period);
			}
		}
	}
}
