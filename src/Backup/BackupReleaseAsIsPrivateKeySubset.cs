namespace Configuration.SecurityForExchange.Backup
{
	using System.Collections.Generic;

	using Enterprise.Common;

	/// <summary>
	/// Contains an <b>asymmetric</b> backup release as is private key.
	/// </summary>
	public interface IBackupReleaseAsIsPrivateKeySubset
	{
		/// <summary>
		/// Gets or sets an <b>asymmetric</b> backup release as is private key.
		/// </summary>
		[SensitiveInformation]
		IList<byte> Key { get; set; }
	}
}
