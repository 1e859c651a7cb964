/*
 * Stores the chosen cloud type and three byte-list payloads, with the same member set as the
 * earlier numbered cloud settings subsets.
 */
namespace Configuration.SecurityForExchange.Ksn
{
	using System.Collections.Generic;

	using Enterprise.Configuration;

	/// <summary>
	/// Represents KSN Proxy cloud choice.
	/// </summary>
	public interface IKsnCloudSettingsSubset4
	{
		/// <summary>
		/// The declared default is None, so no cloud is chosen until one is set.
		/// </summary>
		[DefaultPropertyValue(KsnCloudType.None)]
		KsnCloudType KsnCloudType { get; set; }

		IList<byte> KcPrivateXms { get; set; }

		IList<byte> KhPrivateXms { get; set; }

		IList<byte> KsncliPrivateDat { get; set; }
	}
}
