using System;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Configuration;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
	/// <summary>
	/// Хранилище подмножества, которое загружает из внешнего источника данные о веб-службах Exchange.
	/// </summary>
	public sealed class ExchangeWebServicesSubsetStorage : ISubsetStorage
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExchangeWebServicesSubsetStorage"/>.
		/// </summary>
		/// <param name="webServiceListProvider">Поставщик списка веб-служб.</param>
		/// <param name="objectCreator">Фабрика объектов.</param>
		public ExchangeWebServicesSubsetStorage(IExchangeWebServiceListProvider webServiceListProvider, IObjectCreator objectCreator)
		{
			// Both dependencies are checked here, so Load never works with a null provider or
			// creator.
			AdvancedGuard.CheckValuesNotNull(webServiceListProvider, objectCreator);
			_webServiceListProvider = webServiceListProvider;
			_objectCreator = objectCreator;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Возвращает тип настроек, который считывается из хранилища и 
		/// в котором производится сохранение.
		/// </summary>
		public Type SettingsType
		{
			get
			{
				return typeof(IExchangeWebServicesSubset);
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Загружает настройки из хранилища.
		/// </summary>
		/// <returns>Объект с настройками.</returns>
		public SubsetLoadingResult Load()
		{
			// Each load queries the provider again. Nothing is cached between calls.
			var subset = CreateSubset();
			return new SubsetLoadingResult(subset);
		}

		/// <summary>
		/// Сохраняет настройки в хранилище.
		/// </summary>
		/// <param name="settings">Объект с настройками.</param>
		/// <exception cref="NotSupportedException">Изменение данного подмножества не поддерживается.</exception>
		public void Save(object settings)
		{
			// The subset only reflects what the provider reports, so both saving and deleting
			// throw.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Удаляет настройки из хранилища.
		/// </summary>
		/// <exception cref="NotSupportedException">Удаление данного подмножества не поддерживается.</exception>
		public void Delete()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Builds a fresh subset and appends the provider's list. An empty list leaves WebServices
		/// empty instead of failing.
		/// </summary>
		private IExchangeWebServicesSubset CreateSubset()
		{
			var subset = _objectCreator.CreateObject<IExchangeWebServicesSubset>();
			subset.WebServices.AddRange(_webServiceListProvider.GetServiceList());
			return subset;
		}

		#endregion

		#region Private fields

		private readonly IExchangeWebServiceListProvider _webServiceListProvider;
		private readonly IObjectCreator _objectCreator;

		#endregion
	}
}
