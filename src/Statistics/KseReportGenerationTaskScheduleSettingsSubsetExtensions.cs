using System;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Методы расширения для объектов типа <see cref="IKseReportGenerationTaskScheduleSettingsSubset"/>.
	/// </summary>
	public static class KseReportGenerationTaskScheduleSettingsSubsetExtensions
	{
		#region Static methods

		/// <summary>
		/// Получает подмножество, соответствующее подмножеству локального сервера.
		/// Если необходимо, подмножество будет создано.
		/// </summary>
		/// <param name="globalSubset">Глобальное подмножество.</param>
		/// <param name="serverIdentifier">Идентификатор сервера.</param>
		/// <param name="objectCreator">Фабрика объектов.</param>
		/// <returns>Подмножество для локального сервера.</returns>
		public static IKseReportGenerationTaskScheduleSettingsSubset GetServerTaskListSubset(this IGlobalKseReportGenerationTaskScheduleSettingsSubset globalSubset, string serverIdentifier, IObjectCreator objectCreator)
		{
			// Server ids match case-insensitively. When nothing matches, a new subset with this id
			// is created and added to LocalSubsets, so the call can change the global subset.
			return globalSubset.LocalSubsets.SelectOptionalSingleElement(
				settingsSubset => string.Equals(settingsSubset.Id, serverIdentifier, StringComparison.OrdinalIgnoreCase),
				() =>
				{
					var newLocalSubset = objectCreator.CreateObject<IKseReportGenerationTaskScheduleSettingsSubset>();
					newLocalSubset.Id = serverIdentifier;
					globalSubset.LocalSubsets.Add(newLocalSubset);
					return newLocalSubset;
				});
		}

		#endregion
	}
}
