using System;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.Storage
{
	/// <summary>
	/// Хранилище подмножества, которое создаёт заглушку.
	/// </summary>
	public sealed class SettingsStorageStub : ISubsetStorage
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="SettingsStorageStub"/>.
		/// </summary>
		/// <param name="objectCreator">Фабрика объектов.</param>
		public SettingsStorageStub(IObjectCreator objectCreator)
		{
			// Guard.GetNotNull returns the checked value, so validation and assignment happen in
			// one step.
			_objectCreator = Guard.GetNotNull(objectCreator, "objectCreator");
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Возвращает тип настроек, который считывается из хранилища и в котором производится сохранение.
		/// </summary>
		public Type SettingsType
		{
			get
			{
				return typeof(IStoragesSubset);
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
			// Save discards whatever it is given, so each Load returns a new blank IStoragesSubset
			// from the object creator.
			var subset = _objectCreator.CreateObject(SettingsType);
			return new SubsetLoadingResult(subset);
		}

		/// <summary>
		/// Сохраняет настройки в хранилище.
		/// </summary>
		/// <param name="settings">Объект с настройками.</param>
		public void Save(object settings)
		{
		}

		/// <summary>
		/// Удаляет настройки из хранилища.
		/// </summary>
		public void Delete()
		{
			// Deletion is rejected even though saving is accepted and ignored.
			throw new NotSupportedException();
		}

		#endregion

		#region Private fields

		private readonly IObjectCreator _objectCreator;

		#endregion
	}
}
