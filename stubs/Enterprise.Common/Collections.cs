// Stand-in for the maker's framework (Enterprise.Common.Collections), which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Collections
{
	/// <summary>
	/// Extensions of collections.
	/// </summary>
	public static class CollectionExtensions
	{
		public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
		{
			foreach (T item in items)
			{
				collection.Add(item);
			}
		}

		/// <summary>
		/// Returns the single element that matches, else the value of the factory.
		/// </summary>
		public static T SelectOptionalSingleElement<T>(this IEnumerable<T> source, Func<T, bool> predicate,
			Func<T> defaultFactory)
		{
			T[] matches = source.Where(predicate).ToArray();
			return matches.Length == 0 ? defaultFactory() : matches.Single();
		}

		/// <summary>
		/// Returns the selected value of the first element that matches, else the value of the factory.
		/// </summary>
		public static TResult SelectDefaultableFirstElement<T, TResult>(this IEnumerable<T> source,
			Func<T, bool> predicate, Func<T, TResult> selector, Func<TResult> defaultFactory)
		{
			foreach (T item in source.Where(predicate))
			{
				return selector(item);
			}

			return defaultFactory();
		}

		public static bool Contains(this IEnumerable<string> source, string value, StringComparison comparison)
		{
			return source.Any(item => string.Equals(item, value, comparison));
		}
	}
}
