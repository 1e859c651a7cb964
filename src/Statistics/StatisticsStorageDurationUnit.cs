namespace Configuration.SecurityForExchange.Statistics
{
	using Enterprise.Common.Localizing;

	/// <summary>
	/// Represents statistics storage duration units.
	/// </summary>
	[EnumLocalizerType(typeof(StatisticsStorageDurationUnitLocalizer))]
	public enum StatisticsStorageDurationUnit
	{
		/// <summary>
		/// Values are implicit, from Year as 0 to Day as 3, so reordering changes these numbers.
		/// </summary>
		Year,
		Month,
		Week,
		Day
	}
}
