// Stand-in for the maker's framework (Enterprise.Common.Localizing), which can't be had here.
using System;
using System.Collections.Generic;
using System.Resources;

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Looks a localized string up by its name.
	/// </summary>
	public interface IResourceProvider
	{
		string GetString(string name);
	}

	/// <summary>
	/// Resource provider over a <see cref="ResourceManager"/>.
	/// </summary>
	public sealed class ResourceManagerResourceProvider : IResourceProvider
	{
		private readonly ResourceManager _resourceManager;

		public ResourceManagerResourceProvider(ResourceManager resourceManager)
		{
			_resourceManager = resourceManager;
		}

		public string GetString(string name)
		{
			return _resourceManager.GetString(name);
		}
	}

	/// <summary>
	/// Gives the localized texts of the values of an enumeration.
	/// </summary>
	public abstract class EnumLocalizer<TEnum>
	{
		public abstract IDictionary<TEnum, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider);
	}

	/// <summary>
	/// Names the localizer of an enumeration.
	/// </summary>
	[AttributeUsage(AttributeTargets.Enum)]
	public sealed class EnumLocalizerTypeAttribute : Attribute
	{
		public EnumLocalizerTypeAttribute(Type localizerType)
		{
			LocalizerType = localizerType;
		}

		public Type LocalizerType { get; private set; }
	}
}
