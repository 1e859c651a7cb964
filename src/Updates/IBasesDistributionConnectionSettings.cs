/*
 * Extends the updater connection settings with a choice to use the default proxy settings.
 */
namespace Configuration.SecurityForExchange.Updates
{
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets.Updates;

	/// <summary>
	/// Represents bases distribution connection settings.
	/// </summary>
	public interface IBasesDistributionConnectionSettings : IUpdaterConnectionSettingsSubset2
	{
		/// <summary>
		/// The declared default is true.
		/// </summary>
		[DefaultPropertyValue(true)]
		bool UseDefaultProxySettings { get; set; }
	}
}
