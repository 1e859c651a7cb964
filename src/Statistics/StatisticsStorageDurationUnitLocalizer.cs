using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Локализатор для типа <see cref="StatisticsStorageDurationUnit"/>.
	/// </summary>
	[Serializable]
	public sealed class StatisticsStorageDurationUnitLocalizer : EnumLocalizer<StatisticsStorageDurationUnit>
	{
		/// <summary>
		/// Возвращает отображение значений типа <see cref="StatisticsStorageDurationUnit"/> в локализованный текст.
		/// </summary>
		/// <param name="resourceProvider">Объект, предоставляющий доступ к ресурсам.</param>
		/// <returns>Отображение значений типа <see cref="StatisticsStorageDurationUnit"/> в локализованный текст.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="resourceProvider"/> равен <see langword="null"/>.</exception>
		public override IDictionary<StatisticsStorageDurationUnit, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Units go from largest to smallest. Order does not affect lookup, but a duplicate key
			// would make the initializer throw ArgumentException on every call.
			return new Dictionary<StatisticsStorageDurationUnit, string>
			{
				{ StatisticsStorageDurationUnit.Year, resourceProvider.GetString_Statistics_Years() },
				{ StatisticsStorageDurationUnit.Month, resourceProvider.GetString_Statistics_Months() },
				{ StatisticsStorageDurationUnit.Week, resourceProvider.GetString_Statistics_Weeks() },
				{ StatisticsStorageDurationUnit.Day, resourceProvider.GetString_Statistics_Days() },
			};
		}
	}
}
