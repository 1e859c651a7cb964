// Stand-in for the maker's framework (Enterprise.Common.*, Enterprise.Eka.Interfaces.Licensing), which can't be had here.
using System;
using System.Threading.Tasks;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Licensing
{
	public static class LicensingLocalizationHelpers
	{
		/// <summary>
		/// Returns the expiration date as text when a key is installed, else an empty string.
		/// </summary>
		public static string GetExpirationDateString(bool isKeyInstalled, DateTime expirationDate,
			IResourceProvider resourceProvider)
		{
			return isKeyInstalled ? expirationDate.ToShortDateString() : string.Empty;
		}
	}
}

namespace Enterprise.Common.Scheduling
{
	public enum FrequentScheduleType
	{
		Periodical
	}

	public enum PeriodType
	{
		Hour,
		Day
	}
}

namespace Enterprise.Common.Mailing
{
	public interface IEmailMessage
	{
	}
}

namespace Enterprise.Common.Threading
{
	public interface IDelayedJobExecuter
	{
		void AddDelayedJob(TimeSpan delay, Action job);
	}

	/// <summary>
	/// Runs each job once after its delay.
	/// </summary>
	public sealed class DelayedJobExecuter : IDelayedJobExecuter
	{
		public void AddDelayedJob(TimeSpan delay, Action job)
		{
			Task.Delay(delay).ContinueWith(task => job());
		}
	}
}

namespace Enterprise.Eka.Interfaces.Licensing
{
	public enum FunctionalityLevel
	{
		Full
	}

	public class LicenseKeyInfo
	{
		public bool IsInstalled { get; set; }

		public string SerialNumber { get; set; }
	}

	public class LicensingStatusInfo2
	{
		public LicenseKeyInfo ActiveKey { get; set; }

		public DateTime LicenseExpirationDate { get; set; }

		public int DaysTillExpirationDate { get; set; }
	}
}
