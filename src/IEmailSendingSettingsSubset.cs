/*
 * Exchange web services settings extended with an administrator email address.
 */
using Enterprise.Configuration.Subsets.EmailSendingSettings;

namespace Configuration.SecurityForExchange
{
	public interface IEmailSendingSettingsSubset : IExchangeWebServicesSettings
	{
		string AdministratorEmailAddress { get; set; }
	}
}
