/*
 * Holds the default VSAPI version as a const so that an attribute can use it.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
	public static class DefaultVsapiVersionHolder
	{
		public const uint Value = 1;
	}
}
