using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.Storage
{
	/// <summary>
	/// Хранилище только для чтения, которое использует указанный экземпляр в качестве прототипа.
	/// </summary>
	/// <typeparam name="T">Тип подмножества.</typeparam>
	public class ReadonlyInstanceBasedSubsetStorage<T> : ReadonlyPrototypeBasedSubsetStorage<T>
		where T : class
	{
		#region Constructors and destructors

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReadonlyInstanceBasedSubsetStorage{T}"/>.
		/// </summary>
		/// <param name="instance">Экземпляр, который выступает как прототип для хранилища.</param>
		public ReadonlyInstanceBasedSubsetStorage(T instance)
		{
			// A null instance is rejected here, so GetPrototype never returns null.
			AdvancedGuard.CheckValuesNotNull(instance);
			_instance = instance;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Создаёт и возвращает экземпляр, который будет служить прототипом хранилища.
		/// </summary>
		/// <returns>Прототип хранилища.</returns>
		public override T GetPrototype()
		{
			// Returns the same object every time. No copy is made in this method, so changes to it
			// are seen by later callers.
			return _instance;
		}

		#endregion

		#region Private fields

		private readonly T _instance;

		#endregion
	}
}
