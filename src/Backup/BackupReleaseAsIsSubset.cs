namespace Configuration.SecurityForExchange.Backup
{
	using System.Collections.Generic;

	using Enterprise.Common;

	/// <summary>
	/// Contains a backup release as is message sign key.
	/// </summary>
	public interface IBackupReleaseAsIsSubset
	{
		/// <summary>
		/// Gets or sets a message sign key.
		/// </summary>
		[SensitiveInformation]
		IList<byte> MessageSignKey { get; set; }
	}
}
