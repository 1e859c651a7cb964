namespace Configuration.SecurityForExchange.Diagnostics
{
	/// <summary>
	/// Provides an information about the result of a diagnostics of internal, external and deployment settings of the product.
	/// </summary>
	public interface IKseDiagnosticsSubset
	{
		/// <summary>
		/// Holds one IModuleDiagnosticsSubset each for antivirus, attachment filtering, antispam
		/// and SQL Server.
		/// </summary>
		IModuleDiagnosticsSubset AntivirusScanner { get; set; }

		IModuleDiagnosticsSubset AttachmentFiltering { get; set; }

		IModuleDiagnosticsSubset AntispamScanner { get; set; }

		IModuleDiagnosticsSubset SqlServer { get; set; }
	}
}
