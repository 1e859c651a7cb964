using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	using ClusterAwareness.Interfaces;

	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Provides information about an installation of a Server Protection for Exchange product on a particular server.
	/// </summary>
	public interface IServerProductInstallation3 : IIdentifiable
	{
		string ServerIdentifier { get; set; }

		string ServerFqdn { get; set; }

		string ExchangeName { get; set; }

		/// <summary>
		/// Cluster membership is described by ClusterType and ClusterName together.
		/// </summary>
		ClusterType ClusterType { get; set; }

		string ClusterName { get; set; }

		IKseDeploymentInformation DeploymentInformation { get; set; }

		/// <summary>
		/// Database settings are kept per installation, so each server holds its own.
		/// </summary>
		IBackendDatabaseConfiguration2 BackendDatabaseConfiguration { get; set; }

		/// <summary>
		/// Pass a serialized version of <see cref="System.TimeZoneInfo"/>
		/// </summary>
		string SerializedTimeZoneInfo { get; set; }
	}
}
