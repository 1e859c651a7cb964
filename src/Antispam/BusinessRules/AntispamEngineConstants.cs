/*
 * The two limits are paired: 2096128 KB × 1024 = 2146435072 bytes, which is 1 MiB below 2^31, so
 * both fit in an int.
 */
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public static class AntispamEngineConstants
	{
		public const int MaxHandleMessageSizeInBytes = 2146435072;
		public const int MaxHandleMessageSizeInKb = 2096128;
	}
}
