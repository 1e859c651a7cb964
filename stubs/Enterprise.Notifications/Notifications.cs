// Stand-in for the maker's framework (Enterprise.Notifications), which can't be had here.
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Notifications
{
	/// <summary>
	/// Gives the value of a notification entity by its name.
	/// </summary>
	public interface IEntityValueProvider
	{
		string GetValue(string entityName);
	}
}

namespace Enterprise.Notifications.Notifiers
{
	public class EmailTemplate
	{
	}
}

namespace Enterprise.Notifications.Providers
{
	/// <summary>
	/// Provider that knows no entity.
	/// </summary>
	public sealed class EmptyEntitiesProvider : IEntityValueProvider
	{
		public string GetValue(string entityName)
		{
			return null;
		}
	}

	/// <summary>
	/// Answers an entity's value from its dictionary, else from the inner provider.
	/// </summary>
	public abstract class CommonInformationEntityProviderBase : IEntityValueProvider
	{
		private readonly IEntityValueProvider _innerProvider;
		private readonly IDictionary<string, string> _values;

		protected CommonInformationEntityProviderBase(IEntityValueProvider innerProvider,
			IResourceProvider resourceProvider, IDictionary<string, string> values)
		{
			_innerProvider = innerProvider;
			_values = values;
		}

		public string GetValue(string entityName)
		{
			return _values.TryGetValue(entityName, out string value) ? value : _innerProvider.GetValue(entityName);
		}
	}
}
