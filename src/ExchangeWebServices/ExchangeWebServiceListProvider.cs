/*
 * Queries Active Directory's services partition for Exchange web service objects and returns one
 * host name per object found. GetServiceList first checks that the directory is available, then
 * opens the partition through the factory and runs an LDAP search that requests two host-name
 * attributes. If the directory is unavailable, or the search throws a directory, COM or
 * authentication exception, an empty list is returned; exceptions are logged as warnings.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	/// <summary>
	/// Провайдер списка веб-служб Exchange на основе LDAP.
	/// </summary>
	public sealed class ExchangeWebServiceListProvider : IExchangeWebServiceListProvider
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExchangeWebServiceListProvider"/>.
		/// </summary>
		/// <param name="logger">Журнал.</param>
		/// <param name="directoryEntryFactory">Фабрика записей каталога.</param>
		/// <param name="activeDirectoryPartitionResolver">Определитель участков Active Directory.</param>
		public ExchangeWebServiceListProvider(IComponentLogger logger, IDirectoryEntryFactory directoryEntryFactory, IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver)
		{
			_logger = logger;
			_directoryEntryFactory = directoryEntryFactory;
			_activeDirectoryPartitionResolver = activeDirectoryPartitionResolver;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Возвращает список.
		/// </summary>
		/// <returns>Список веб-служб.</returns>
		public IEnumerable<string> GetServiceList()
		{
			if (!_activeDirectoryPartitionResolver.IsActiveDirectoryAvailable)
			{
				return new List<string>();
			}

			try
			{
				// The entry is disposed before returning, but the results are materialized by
				// ToList inside the using block first.
				using (var servicesDirectoryEntry = _directoryEntryFactory.CreateDirectoryEntry(_activeDirectoryPartitionResolver.ServicesPartition.ToLdapPath()))
				{
					var results = servicesDirectoryEntry.Find(SelectExchangeServersQuery, BackEndAddressAttribute, DefaultAddressAttribute).Items;
					// The bypass host name is preferred when it has any values; otherwise the
					// default host name is used. Only the first value of the chosen attribute is
					// returned.
					return results.Select(result => result[BackEndAddressAttribute].Length != 0 ? result[BackEndAddressAttribute] : result[DefaultAddressAttribute]).Select(result => result[0].GetString()).ToList();
				}
			}
			catch (ActiveDirectoryOperationException exception)
			{
				LogError(exception);
			}
			catch (COMException exception)
			{
				LogError(exception);
			}
			catch (AuthenticationException exception)
			{
				LogError(exception);
			}

			// Reached only after one of the caught exceptions, so callers get an empty list rather
			// than an error.
			return new List<string>();
		}

		#endregion

		#region Private methods

		private void LogError(Exception exception)
		{
			_logger.WriteWarning(exception);
		}

		#endregion

		#region Private fields

		private const string BackEndAddressAttribute = "msExchInternalNLBBypassHostName";
		private const string DefaultAddressAttribute = "msExchInternalHostName";

		/// <summary>
		/// The filter matches objects whose CN starts with "EWS" and that have at least one of the
		/// two host-name attributes set, so the fallback attribute usually has a value.
		/// </summary>
		private const string SelectExchangeServersQuery = "(&(|(" + BackEndAddressAttribute + "=*)(" + DefaultAddressAttribute + "=*))(CN=EWS*))";

		private readonly IComponentLogger _logger;
		private readonly IDirectoryEntryFactory _directoryEntryFactory;
		private readonly IActiveDirectoryPartitionResolver _activeDirectoryPartitionResolver;

		#endregion
	}
}
