namespace Configuration.SecurityForExchange.Backup
{
	using System.Collections.Generic;

	/// <summary>
	/// Contains an <b>asymmetric</b> backup release as is public key.
	/// </summary>
	public interface IBackupReleaseAsIsPublicKey
	{
		/// <summary>
		/// Gets or sets an identifier of server.
		/// </summary>
		string ServerId { get; set; }

		/// <summary>
		/// Gets or sets an <b>asymmetric</b> backup release as is public key.
		/// </summary>
		IList<byte> Key { get; set; }
	}
}
