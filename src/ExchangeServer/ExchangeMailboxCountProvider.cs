/*
 * Works out the mailbox count shown for licensing and turns it into display text. When the state
 * is not `Profile`, the count comes straight from the single `MailboxCountSubset`. When it is
 * `Profile`, the named profile's servers are looked up and the valid per-server subsets whose `Id`
 * matches a server FQDN are summed. `GetMailboxCountString` calls `GetMailboxCount` and swaps the
 * -1 failure code for a localized "unknown" string.
 */
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Common.Localizing;
using System.Linq;


namespace Configuration.SecurityForExchange.ExchangeServer
{
	public sealed class ExchangeMailboxCountProvider : IExchangeMailboxCountProvider
	{
		private readonly IResourceProvider _resourceProvider;

		/// <summary>
		/// Sentinel returned only by the non-profile path when its subset is invalid;
		/// `GetMailboxCountString` depends on this exact value to show "unknown".
		/// </summary>
		private const int UnsuccessfullCountUpdateOperationCode = -1;

		public ExchangeMailboxCountProvider(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		public int GetMailboxCount(ExchangeMailboxCountProviderParameters parameters)
		{
			// Every state except `Profile` takes this single-subset path.
			if (parameters.ProfileCentralizationState != ProfileCentralizationState.Profile)
			{
				if (!parameters.MailboxCountSubset.IsValid)
				{
					return UnsuccessfullCountUpdateOperationCode;
				}

				return parameters.MailboxCountSubset.Count;
			}

			// `Members` expands a DAG member into its cluster servers, so FQDNs of every DAG node
			// are included.
			string[] serversInProfile = parameters.ProfilesList
													.GetProfileByName(parameters.ProfileName)
													.Members(parameters.ServerProductInstallationList)
													.Select(member => member.ServerFqdn).ToArray();

			// Invalid subsets are skipped, not reported as failure, and string `Contains` here is
			// case-sensitive. Example: servers A and B, subsets A=10 valid, B=5 invalid, C=7 gives
			// 10. With no matches the result is 0.
			return parameters.MailboxCountList.LocalSubsets.Where(subset => serversInProfile.Contains(subset.Id) && subset.IsValid)
																.Sum(subset => subset.Count);
		}

		public string GetMailboxCountString(ExchangeMailboxCountProviderParameters parameters)
		{
			int mailboxCount = GetMailboxCount(parameters);

			if (mailboxCount == UnsuccessfullCountUpdateOperationCode)
			{
				return _resourceProvider.GetString_Licensing_MailboxCountUnknown();
			}

			return mailboxCount.ToString();
		}
	}

	public class ExchangeMailboxCountProviderParameters
	{
		public ExchangeMailboxCountProviderParameters(IExchangeMailboxCountList mailboxCountList,
			IExchangeMailboxCountSubset mailboxCountSubset,
			IProfilesListSubset profilesList,
			IServerProductInstallationList3 serverProductInstallationList,
			ProfileCentralizationState profileCentralizationState,
			string profileName)
		{
			MailboxCountList = mailboxCountList;
			ProfilesList = profilesList;
			ServerProductInstallationList = serverProductInstallationList;
			ProfileCentralizationState = profileCentralizationState;
			ProfileName = profileName;
			MailboxCountSubset = mailboxCountSubset;
		}

		public IExchangeMailboxCountSubset MailboxCountSubset { get; }

		public IExchangeMailboxCountList MailboxCountList { get; }

		public IProfilesListSubset ProfilesList { get; }

		public IServerProductInstallationList3 ServerProductInstallationList { get; }

		public ProfileCentralizationState ProfileCentralizationState { get; }

		public string ProfileName { get; }
	}
}
