using Enterprise.Common;
using System;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	/// <summary>
	/// This attribute is assigned to properties of antispam settings
	/// that represent engine options with dynamically defined names.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class DynamicOptionNameAttribute : Attribute
	{
		/// <summary>
		/// Name starts as an empty string, not null, when no name is given.
		/// </summary>
		public DynamicOptionNameAttribute()
		{
			Name = string.Empty;
		}

		public DynamicOptionNameAttribute(string name)
		{
			Name = Guard.GetNotNull(name, "name");
		}

		public string Name { get; set; }
	}
}
