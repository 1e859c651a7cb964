using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// Interface for handling information about deployment as
	/// <see cref="MicrosoftExchangeVersion"/>.
	/// </summary>
	public interface IKseDeploymentInformation : IDeploymentInformation
	{
		MicrosoftExchangeVersion ExchangeVersion { get; set; }

		/// <summary>
		/// These are separate flags, so more than one of them may be true at once.
		/// </summary>
		bool IsHub { get; set; }

		bool IsEdge { get; set; }

		bool IsMailbox { get; set; }
	}
}
