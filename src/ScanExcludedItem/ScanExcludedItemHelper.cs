using System;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
	/// <summary>
	/// Вспомогательный класс для элемента исключения.
	/// </summary>
	public static class ScanExcludedItemHelper
	{
		#region Methods

		/// <summary>
		/// Видит ли элемент исключения Active Directory.
		/// </summary>
		/// <param name="item">Элемент исключения.</param>
		/// <returns>Значение, определяющее, видит ли Active Directory заданный элемент исключения.</returns>
		public static bool IsAdVerified(this IScanExcludedItem item)
		{
			// Guid.Empty marks an item as not verified, and any other value counts as verified. A
			// null item throws NullReferenceException here.
			return !item.ItemGuid.Equals(Guid.Empty);
		}

		#endregion
	}
}
