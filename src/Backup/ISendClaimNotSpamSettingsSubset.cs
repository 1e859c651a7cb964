namespace Configuration.SecurityForExchange.Backup
{
	/// <summary>
	/// Represents settings of sending a false positive claim about objects stored in the backup storage.
	/// </summary>
	public interface ISendClaimNotSpamSettingsSubset
	{
		/// <summary>
		/// Gets or sets email address from which claim will be sent.
		/// </summary>
		string SenderAddress { get; set; }
	}
}
