// Stand-in for the maker's framework (Enterprise.Configuration subsets), which can't be had here: data interfaces.
using System;
using System.Collections.Generic;
using Enterprise.Common.Scheduling;

namespace Enterprise.Configuration.ClientHolder.Helpers
{
	public enum ExchangeStoreType
	{
		Public,
		Private
	}

	public interface IExchangeStore
	{
		Guid StoreGuid { get; set; }

		ExchangeStoreType StoreType { get; set; }

		string StoreName { get; set; }

		string OwningServer { get; set; }
	}
}

namespace Enterprise.Configuration.Subsets
{
	public interface IIdentifiable
	{
		string Id { get; set; }
	}

	public interface IEntityListSettings<T>
	{
		IList<T> List { get; set; }
	}

	public interface IEntityList<T>
	{
	}
}

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
	public interface IComponentInformation
	{
		string ComponentId { get; set; }
	}

	public interface IDeploymentInformation
	{
		ICollection<IComponentInformation> Components { get; set; }
	}

	public interface IBackendDatabaseConfiguration2
	{
		string SqlServerName { get; set; }

		string DatabaseName { get; set; }

		string FailoverPartner { get; set; }

		string AdditionalConnectionParametes { get; set; }
	}
}

namespace Enterprise.Configuration.Subsets.Antivirus
{
	public enum AntivirusAction
	{
		Quarantine
	}

	public enum AntivirusRestrictedAction
	{
		DeleteMessage,
		SkipProcessing
	}

	public interface IAntivirusExcludedFileMasksSettings
	{
	}

	public interface IAntivirusItemScanExclusions
	{
	}
}

namespace Enterprise.Configuration.Subsets.Ksn
{
	public interface IKsnSettings
	{
	}
}

namespace Enterprise.Configuration.Subsets.Scheduling
{
	public interface IEveryDaySchedule
	{
	}

	public interface IDaysOfWeekSchedule
	{
	}

	public interface IMonthlySchedule
	{
	}
}

namespace Enterprise.Configuration.Subsets.Statistics
{
	public interface IReportGenerationTaskSettings
	{
	}
}

namespace Enterprise.Configuration.Subsets.EmailSendingSettings
{
	public interface IExchangeWebServicesSettings
	{
	}
}

namespace Enterprise.Configuration.Subsets.Updates
{
	public interface IUpdaterTaskSettings
	{
	}

	public interface IPeriodicalSchedule
	{
		PeriodType PeriodType { get; set; }

		int TimesPerPeriod { get; set; }
	}

	public interface IFrequentScheduleConfiguration
	{
		FrequentScheduleType ScheduleType { get; set; }

		IPeriodicalSchedule PeriodicalSchedule { get; set; }
	}

	public interface IUpdateSourceSettings
	{
	}

	public interface IUpdaterConnectionSettingsSubset2
	{
	}
}

namespace Enterprise.Configuration.Subsets.Notifications
{
	public interface INotificationSettings
	{
		string BodyTemplate { get; set; }
	}

	public interface IEmailMessageSettings
	{
		string SubjectTemplate { get; set; }

		string BodyTemplate { get; set; }
	}

	public interface IProcessedObjectNotificationSettings
	{
		IEmailMessageSettings AdministratorEmailMessageSettings { get; set; }

		IEmailMessageSettings AdditionalAddressesEmailMessageSettings { get; set; }
	}

	public interface ICommonSystemEventsNotificationsSettings
	{
		bool DoSendToAdministrator { get; set; }
	}

	public interface ILicenseNotificationsSettings
	{
		bool DoSendToAdministrator { get; set; }

		bool DoSaveToEventLog { get; set; }

		int ExpirationDays { get; set; }
	}

	public interface INotificationToAdditionalAddressesSettings
	{
	}
}
