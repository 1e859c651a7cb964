namespace Configuration.SecurityForExchange.Ksn
{
	using System.Collections.Generic;

	using Enterprise.Configuration;

	/// <summary>
	/// Represents a choice between KSN (production) and KPSN (testing) clouds. 
	/// </summary>
	public interface IKsnCloudSettingsSubset3
	{
		/// <summary>
		/// Has the same members and the same default of None as IKsnCloudSettingsSubset2.
		/// </summary>
		[DefaultPropertyValue(KsnCloudType.None)]
		KsnCloudType KsnCloudType { get; set; }

		IList<byte> KcPrivateXms { get; set; }

		IList<byte> KhPrivateXms { get; set; }

		IList<byte> KsncliPrivateDat { get; set; }
	}
}
