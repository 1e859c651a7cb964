// Stand-in for the maker's framework (Enterprise.Configuration), which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration
{
	public interface IObjectCreator
	{
		T CreateObject<T>();

		object CreateObject(Type type);
	}

	public interface IConfigurationManager
	{
		T Load<T>();
	}

	public interface IAuditDataHolder
	{
	}

	/// <summary>
	/// Base of the classes that group settings subsets.
	/// </summary>
	public abstract class SettingsContainer
	{
	}

	/// <summary>
	/// Makes an instance of any settings interface: a property keeps what is set; unset, it gives its
	/// <see cref="DefaultPropertyValueAttribute"/>, a new empty list, a nested instance or the type's default.
	/// </summary>
	public sealed class ObjectCreator : IObjectCreator, ISubsetTypeManager
	{
		public T CreateObject<T>()
		{
			return (T)CreateObject(typeof(T));
		}

		public object CreateObject(Type type)
		{
			var subset = (SubsetProxy)DispatchProxy.Create(type, typeof(SubsetProxy));
			subset.ObjectCreator = this;
			return subset;
		}

		internal object CreateDefaultValue(PropertyInfo property)
		{
			var defaultValue = property.GetCustomAttribute<DefaultPropertyValueAttribute>();
			Type type = property.PropertyType;
			if (defaultValue != null)
			{
				return defaultValue.Value;
			}

			if (type.IsGenericType &&
				(type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(ICollection<>)))
			{
				return Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()));
			}

			if (type.IsInterface)
			{
				return CreateObject(type);
			}

			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
	}

	/// <summary>
	/// The instance of a settings interface made by <see cref="ObjectCreator"/>.
	/// </summary>
	public class SubsetProxy : DispatchProxy
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		internal ObjectCreator ObjectCreator { get; set; }

		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			string propertyName = targetMethod.Name.Substring("get_".Length);
			lock (_values)
			{
				if (targetMethod.Name.StartsWith("set_", StringComparison.Ordinal))
				{
					_values[propertyName] = args[0];
					return null;
				}

				if (!_values.TryGetValue(propertyName, out object value))
				{
					value = ObjectCreator.CreateDefaultValue(targetMethod.DeclaringType.GetProperty(propertyName));
					_values[propertyName] = value;
				}

				return value;
			}
		}
	}

	/// <summary>
	/// Loads each subset through the storage whose settings type is the asked type.
	/// </summary>
	public sealed class ConfigurationManager : IConfigurationManager
	{
		private readonly ISubsetStorage[] _storages;

		public ConfigurationManager(params ISubsetStorage[] storages)
		{
			_storages = storages;
		}

		public T Load<T>()
		{
			return (T)_storages.First(storage => storage.SettingsType == typeof(T)).Load().Subset;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class DefaultPropertyValueAttribute : Attribute
	{
		public DefaultPropertyValueAttribute(object value)
		{
			Value = value;
		}

		public object Value { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class PropertyUserFriendlyNameAttribute : Attribute
	{
		public PropertyUserFriendlyNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public sealed class PropertyUserFriendlyValueAttribute : Attribute
	{
		public PropertyUserFriendlyValueAttribute(object value, string userFriendlyValue)
		{
			Value = value;
			UserFriendlyValue = userFriendlyValue;
		}

		public object Value { get; private set; }

		public string UserFriendlyValue { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumUserFriendlyValueAttribute : Attribute
	{
		public EnumUserFriendlyValueAttribute(string userFriendlyValue)
		{
			UserFriendlyValue = userFriendlyValue;
		}

		public string UserFriendlyValue { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class SuppressPropertyAuditAttribute : Attribute
	{
	}
}

namespace Enterprise.Configuration.Persistence
{
	public interface ISubsetTypeManager
	{
		T CreateObject<T>();
	}
}

namespace Enterprise.Configuration.DefaultValues
{
	/// <summary>
	/// Builds a subset: a blank instance from the object creator, filled by <see cref="BuildCore"/>.
	/// </summary>
	public abstract class SubsetBuilderBase<T>
	{
		private readonly IObjectCreator _objectCreator;

		protected SubsetBuilderBase(IObjectCreator objectCreator)
		{
			_objectCreator = objectCreator;
		}

		public T Build()
		{
			T blankInstance = _objectCreator.CreateObject<T>();
			BuildCore(blankInstance);
			return blankInstance;
		}

		protected abstract void BuildCore(T blankInstance);
	}
}

namespace Enterprise.Configuration.Storage
{
	public interface ISubsetStorage
	{
		Type SettingsType { get; }

		SubsetLoadingResult Load();

		void Save(object settings);

		void Delete();
	}

	public class SubsetLoadingResult
	{
		public SubsetLoadingResult(object subset)
		{
			Subset = subset;
		}

		public object Subset { get; private set; }
	}

	/// <summary>
	/// Read-only storage that loads its prototype.
	/// </summary>
	public abstract class ReadonlyPrototypeBasedSubsetStorage<T> : ISubsetStorage
		where T : class
	{
		public Type SettingsType
		{
			get { return typeof(T); }
		}

		public abstract T GetPrototype();

		public SubsetLoadingResult Load()
		{
			return new SubsetLoadingResult(GetPrototype());
		}

		public void Save(object settings)
		{
			throw new NotSupportedException();
		}

		public void Delete()
		{
			throw new NotSupportedException();
		}
	}
}

namespace Enterprise.Configuration.UpdateNotifications
{
	public interface IAfterSubsetUpdatedEventSource
	{
		void SubscribeToSubsetUpdatedEvent(Type subsetType, Action handler);
	}

	public interface ISubsetUpdatedEventRaiser
	{
		void RaiseSubsetUpdatedEvent(Type subsetType);
	}

	/// <summary>
	/// Calls the subscribers of a subset type when its update is raised.
	/// </summary>
	public sealed class SubsetUpdatedEvents : IAfterSubsetUpdatedEventSource, ISubsetUpdatedEventRaiser
	{
		private readonly Dictionary<Type, List<Action>> _handlers = new Dictionary<Type, List<Action>>();

		public void SubscribeToSubsetUpdatedEvent(Type subsetType, Action handler)
		{
			lock (_handlers)
			{
				if (!_handlers.TryGetValue(subsetType, out List<Action> handlers))
				{
					_handlers[subsetType] = handlers = new List<Action>();
				}

				handlers.Add(handler);
			}
		}

		public void RaiseSubsetUpdatedEvent(Type subsetType)
		{
			Action[] handlers;
			lock (_handlers)
			{
				handlers = _handlers.TryGetValue(subsetType, out List<Action> list) ? list.ToArray() : new Action[0];
			}

			foreach (Action handler in handlers)
			{
				handler();
			}
		}
	}
}

namespace Enterprise.Configuration.Validation
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class IntRangeValidatorAttribute : Attribute
	{
		public int LowerBound { get; set; }

		public int UpperBound { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class RegexValidatorAttribute : Attribute
	{
		public string Pattern { get; set; }

		public string MessageTemplateResourceId { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class IsRegexValidatorAttribute : Attribute
	{
	}
}
