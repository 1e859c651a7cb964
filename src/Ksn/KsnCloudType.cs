/*
 * Lists the cloud choices; None is zero, the enum's default value.
 */
namespace Configuration.SecurityForExchange.Ksn
{
	public enum KsnCloudType
	{
		None,
		Ksn,
		Kpsn
	}
}
