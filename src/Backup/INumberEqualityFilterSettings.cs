namespace Configuration.SecurityForExchange.Backup
{
	using Enterprise.Common.Localizing;
	using Enterprise.Configuration;

	[EnumLocalizerTypeAttribute(typeof(NumberEqualityExpressionOperationsLocalizer))]
	public enum NumberEqualityFilterExpressionOperations
	{
		/// <summary>
		/// Values are numbered explicitly from 0 to 4.
		/// </summary>
		Less = 0,
		LessOrEquals = 1,
		Equal = 2,
		GreaterOrEquals = 3,
		Greater = 4
	}

	/// <summary>
	/// Represents numerical equality search conditions (specific for reporting or backup).
	/// </summary>
	public interface INumberEqualityFilterSettings
	{
		NumberEqualityFilterExpressionOperations NumberEqualityFilterOperation { get; set; }

		/// <summary>
		/// The value is held as a string, so it has to be parsed before any numeric comparison.
		/// </summary>
		string NumberEqualityFilterValue { get; set; }
	}
}
