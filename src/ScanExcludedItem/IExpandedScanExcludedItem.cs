namespace Configuration.SecurityForExchange.ScanExcludedItem
{
	using Enterprise.Configuration;

	/// <summary>
	/// Represents an object that wraps most of the additional parameters necessary for exclusion over exchange user email.
	/// </summary>
	public interface IExpandedScanExcludedItem
	{
		/// <summary>
		/// The expanded form of an exclusion: an address with its Exchange DN, folder and display
		/// name.
		/// </summary>
		string Email { get; set; }

		string LegacyExchangeDn { get; set; }

		string MailboxFolderName { get; set; }

		string DisplayName { get; set; }
	}
}
