// Stand-in for the maker's framework (Enterprise.Common), which can't be had here.
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Enterprise.Common
{
	/// <summary>
	/// Checks arguments for null; an anonymous object is checked property by property.
	/// </summary>
	public static class AdvancedGuard
	{
		public static void CheckValuesNotNull(params object[] values)
		{
			foreach (object value in values)
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}

				if (Attribute.IsDefined(value.GetType(), typeof(CompilerGeneratedAttribute)))
				{
					foreach (var property in value.GetType().GetProperties().Where(property => property.GetValue(value) == null))
					{
						throw new ArgumentNullException(property.Name);
					}
				}
			}
		}
	}

	/// <summary>
	/// Checks a single argument.
	/// </summary>
	public static class Guard
	{
		public static T GetNotNull<T>(T value, string name)
		{
			if (value == null)
			{
				throw new ArgumentNullException(name);
			}

			return value;
		}

		public static void CheckNotEmpty(string value, string name)
		{
			if (string.IsNullOrEmpty(value))
			{
				throw new ArgumentNullException(name);
			}
		}
	}

	/// <summary>
	/// Thrown when a caller breaks a type's contract.
	/// </summary>
	public class ContractViolationException : Exception
	{
	}

	/// <summary>
	/// Marks a property whose value must not be logged.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class SensitiveInformationAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a subset whose default is returned when reading it is not permitted.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface)]
	public sealed class ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a type that is safe to use from several threads.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ConcurrentAttribute : Attribute
	{
	}

	/// <summary>
	/// Extensions of <see cref="DateTime"/>.
	/// </summary>
	public static class DateTimeExtensions
	{
		public static DateTime SpecifyKind(this DateTime value, DateTimeKind kind)
		{
			return DateTime.SpecifyKind(value, kind);
		}
	}
}
