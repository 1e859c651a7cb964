namespace Configuration.SecurityForExchange.Diagnostics
{
	/// <summary>
	/// Provides the diagnostics result of a single module of the product.
	/// </summary>
	public interface IModuleDiagnosticsSubset
	{
		/// <summary>
		/// A bool, so each module reports only working or not working.
		/// </summary>
		bool IsModuleWorkingCorrectly { get; set; }

		string ErrorMessage { get; set; }
	}
}
