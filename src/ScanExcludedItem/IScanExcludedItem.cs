namespace Configuration.SecurityForExchange.ScanExcludedItem
{
	using System;

	/// <summary>
	/// Represents an object that wraps most of the additional parameters necessary for exclusion over exchange user email.
	/// </summary>
	public interface IScanExcludedItem
	{
		Guid ItemGuid { get; set; }

		string RawExclusionValue { get; set; }

		/// <summary>
		/// True when the raw value names a container rather than a single entry.
		/// </summary>
		bool IsContainer { get; set; }
	}
}
