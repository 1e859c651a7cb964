using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Класс локализации пунктов мест формирования отчётов.
	/// </summary>
	public sealed class ReportAreaLocalizer : EnumLocalizer<ReportArea>
	{
		/// <summary>
		/// Возвращает коллекцию пунктов мест формирования отчётов.
		/// </summary>
		/// <param name="resourceProvider">Объект предоставления доступа к ресурсам.</param>
		/// <returns>Коллекция пунктов мест формирования отчётов.</returns>
		public override IDictionary<ReportArea, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// A new dictionary is built on each call, so the text follows the provider passed in.
			// A ReportArea value added later has no entry here until one is added.
			return new Dictionary<ReportArea, string>
			{
				{ ReportArea.AllServersInProfile, resourceProvider.GetString_Report_Area_Profile() },
				{ ReportArea.StandaloneOrCluster, resourceProvider.GetString_Report_Area_StandaloneOrCluster() }
			};
		}
	}
}
