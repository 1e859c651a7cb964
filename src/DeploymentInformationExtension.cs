using System.Linq;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// Расширения для объектов <see cref="IDeploymentInformation"/>.
	/// </summary>
	public static class DeploymentInformationExtension
	{
		/// <summary>
		/// Возвращает значение, определяющее, установлен ли компонент.
		/// </summary>
		/// <param name="deploymentInformation">Информация об установке.</param>
		/// <param name="componentId">Идентификатор компонента.</param>
		/// <returns>Значение, определяющее, установлен ли компонент.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="deploymentInformation"/> или <paramref name="componentId"/> равен <see langword="null"/>.</exception>
		public static bool IsComponentInstalled(this IDeploymentInformation deploymentInformation, string componentId)
		{
			AdvancedGuard.CheckValuesNotNull(deploymentInformation, componentId);

			// Component ids are compared with ordinal, case-sensitive string equality. An empty
			// component list yields false.
			return deploymentInformation.Components.Any(component => component.ComponentId == componentId);
		}
	}
}
