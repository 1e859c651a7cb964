/*
 * Exposes the licensing status as a single functionality level.
 */
namespace Configuration.SecurityForExchange.Licensing
{
	using Enterprise.Configuration;
	using Enterprise.Eka.Interfaces.Licensing;

	/// <summary>
	/// Licensing status.
	/// </summary>
	public interface ILicensingStatusSubset
	{
		/// <summary>
		/// The declared default is Full.
		/// </summary>
		[DefaultPropertyValue(FunctionalityLevel.Full)]
		FunctionalityLevel FunctionalityLevel { get; set; }
	}
}
