using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Configuration.SecurityForExchange.Antivirus;

namespace Configuration.SecurityForExchange.DefaultValues
{
	/// <summary>
	/// Адаптирует значения подмножеств при сбросе их по умолчанию с тем,
	/// чтобы обойти некоторые проблемы, связанные со схемой реестра Security for Exchange.
	/// </summary>
	public static class ResettingSubsetsAdhocDefaultValuesWorkaround
	{
		#region Static methods

		/// <summary>
		/// Адаптирует значения подмножества при необходимости.
		/// </summary>
		/// <param name="previousSubset">Исходное подмножество.</param>
		/// <param name="adjustingSubset">Подмножество, которое требуется адаптировать.</param>
		public static void AdjustSubsetIfNeeded(object previousSubset, object adjustingSubset)
		{
			// Each check runs on its own, so a subset that implements several of these interfaces
			// gets every matching flag copied. The result is that the protection switch survives a
			// reset to defaults.
			TryToAdjustSubset<IAntivirusGeneralSettings>(
				previousSubset,
				adjustingSubset,
				(previous, adjusting) => { adjusting.ProtectionEnabled = previous.ProtectionEnabled; });
			TryToAdjustSubset<IAntispamGeneralSettings>(
				previousSubset,
				adjustingSubset,
				(previous, adjusting) => { adjusting.ProtectionEnabled = previous.ProtectionEnabled; });
			TryToAdjustSubset<AttachmentFiltering.IAttachmentFilteringSettings2>(
				previousSubset,
				adjustingSubset,
				(previous, adjusting) => { adjusting.IsAttachmentFilteringEnabled = previous.IsAttachmentFilteringEnabled; });
		}

		/// <summary>
		/// Does nothing unless both objects implement TSubset. Null or mismatched arguments are
		/// ignored without error.
		/// </summary>
		private static void TryToAdjustSubset<TSubset>(object previousSubset, object adjustingSubset, System.Action<TSubset, TSubset> subsetAdjuster)
			where TSubset : class
		{
			var previous = previousSubset as TSubset;
			var adjusting = adjustingSubset as TSubset;
			if (previous != null && adjusting != null)
			{
				subsetAdjuster(previous, adjusting);
			}
		}

		#endregion
	}
}
