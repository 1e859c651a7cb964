// Stand-in for the maker's framework (Enterprise.Common.ActiveDirectory) and for Active Directory, which can't be
// had here: an in-memory directory that evaluates LDAP filters over the entries it is given.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Enterprise.Common.ActiveDirectory
{
	/// <summary>
	/// One value of an attribute of a directory entry.
	/// </summary>
	public sealed class AdPropertyValue
	{
		private readonly object _value;

		public AdPropertyValue(object value)
		{
			_value = value;
		}

		public string GetString()
		{
			return Convert.ToString(_value, CultureInfo.InvariantCulture);
		}

		public string GetLoggingString()
		{
			return GetString();
		}
	}

	/// <summary>
	/// The entries found by a search, each with the requested attributes.
	/// </summary>
	public sealed class AdSearchResult
	{
		public AdSearchResult(IList<Dictionary<string, AdPropertyValue[]>> items)
		{
			Items = items;
		}

		public IList<Dictionary<string, AdPropertyValue[]>> Items { get; private set; }
	}

	public static class AdSearchResultExtensions
	{
		public static Guid GetAdObjectGuid(this Dictionary<string, AdPropertyValue[]> item)
		{
			return new Guid(item["objectGUID"][0].GetString());
		}
	}

	/// <summary>
	/// A directory partition.
	/// </summary>
	public sealed class DirectoryPartition
	{
		public DirectoryPartition(string distinguishedName)
		{
			DistinguishedName = distinguishedName;
		}

		public string DistinguishedName { get; private set; }

		public string ToLdapPath()
		{
			return "LDAP://" + DistinguishedName;
		}
	}

	public interface IActiveDirectoryPartitionResolver
	{
		bool IsActiveDirectoryAvailable { get; }

		DirectoryPartition ServicesPartition { get; }
	}

	public interface IDirectoryEntry : IDisposable
	{
		AdSearchResult Find(string filter, params string[] attributes);
	}

	public interface IDirectoryEntryFactory
	{
		AdSearchResult FindInServicePartition(string filter, string[] attributes,
			IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver);

		IDirectoryEntry CreateDirectoryEntry(string ldapPath);
	}

	/// <summary>
	/// In-memory directory: entries are added by distinguished name; a search returns the entries below its base
	/// that match the filter. Attribute names and string values match case-insensitively.
	/// </summary>
	public sealed class InMemoryDirectory : IDirectoryEntryFactory, IActiveDirectoryPartitionResolver
	{
		private readonly Dictionary<string, Dictionary<string, object[]>> _entries =
			new Dictionary<string, Dictionary<string, object[]>>(StringComparer.OrdinalIgnoreCase);

		public InMemoryDirectory(string servicesPartitionName)
		{
			ServicesPartition = new DirectoryPartition(servicesPartitionName);
			IsActiveDirectoryAvailable = true;
		}

		public bool IsActiveDirectoryAvailable { get; set; }

		public DirectoryPartition ServicesPartition { get; private set; }

		/// <summary>
		/// Adds an entry with its distinguished name and naming attribute; an attribute named several times gets
		/// several values.
		/// </summary>
		public void AddEntry(string distinguishedName, params (string Name, object Value)[] attributes)
		{
			var entry = attributes.GroupBy(attribute => attribute.Name, StringComparer.OrdinalIgnoreCase)
				.ToDictionary(group => group.Key, group => group.Select(attribute => attribute.Value).ToArray(),
					StringComparer.OrdinalIgnoreCase);
			entry.TryAdd("distinguishedName", new object[] { distinguishedName });
			string[] naming = distinguishedName.Split(',')[0].Split('=', 2);
			entry.TryAdd(naming[0], new object[] { naming[1] });
			_entries[distinguishedName] = entry;
		}

		public AdSearchResult FindInServicePartition(string filter, string[] attributes,
			IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver)
		{
			return Search(activeDirectoryPartitionResolver.ServicesPartition.DistinguishedName, filter, attributes);
		}

		public IDirectoryEntry CreateDirectoryEntry(string ldapPath)
		{
			return new Entry(this, ldapPath.Substring("LDAP://".Length));
		}

		private AdSearchResult Search(string baseName, string filter, string[] attributes)
		{
			Func<Dictionary<string, object[]>, bool> matches = new LdapFilterParser(filter).Parse();
			return new AdSearchResult(_entries
				.Where(entry => (entry.Key.Equals(baseName, StringComparison.OrdinalIgnoreCase) ||
					entry.Key.EndsWith("," + baseName, StringComparison.OrdinalIgnoreCase)) && matches(entry.Value))
				.Select(entry => attributes.Distinct(StringComparer.OrdinalIgnoreCase).ToDictionary(
					name => name,
					name => entry.Value.TryGetValue(name, out object[] values)
						? values.Select(value => new AdPropertyValue(value)).ToArray()
						: new AdPropertyValue[0],
					StringComparer.OrdinalIgnoreCase))
				.ToList());
		}

		private sealed class Entry : IDirectoryEntry
		{
			private readonly InMemoryDirectory _directory;
			private readonly string _distinguishedName;

			public Entry(InMemoryDirectory directory, string distinguishedName)
			{
				_directory = directory;
				_distinguishedName = distinguishedName;
			}

			public AdSearchResult Find(string filter, params string[] attributes)
			{
				return _directory.Search(_distinguishedName, filter, attributes);
			}

			public void Dispose()
			{
			}
		}

		/// <summary>
		/// Parses an LDAP filter: &amp;, |, !, attr=value, attr=*, attr=prefix*, a parenthesised group of filters
		/// (taken as &amp;) and ! followed by a bare attr=value, as Active Directory accepts them.
		/// </summary>
		private sealed class LdapFilterParser
		{
			private readonly string _text;
			private int _position;

			public LdapFilterParser(string text)
			{
				_text = text;
			}

			public Func<Dictionary<string, object[]>, bool> Parse()
			{
				var filter = ParseFilter();
				if (_position != _text.Length)
				{
					throw new COMException("The search filter is invalid.");
				}

				return filter;
			}

			private Func<Dictionary<string, object[]>, bool> ParseFilter()
			{
				Expect('(');
				Func<Dictionary<string, object[]>, bool> result;
				switch (_text[_position])
				{
					case '&':
						_position++;
						var all = ParseList();
						result = entry => all.All(filter => filter(entry));
						break;
					case '|':
						_position++;
						var any = ParseList();
						result = entry => any.Any(filter => filter(entry));
						break;
					case '!':
						_position++;
						var inner = _text[_position] == '(' ? ParseFilter() : ParseItem();
						result = entry => !inner(entry);
						break;
					case '(':
						var group = ParseList();
						result = entry => group.All(filter => filter(entry));
						break;
					default:
						result = ParseItem();
						break;
				}

				Expect(')');
				return result;
			}

			private List<Func<Dictionary<string, object[]>, bool>> ParseList()
			{
				var filters = new List<Func<Dictionary<string, object[]>, bool>>();
				while (_position < _text.Length && _text[_position] == '(')
				{
					filters.Add(ParseFilter());
				}

				return filters;
			}

			/// <summary>
			/// Only equality and a trailing-* prefix match are supported. Active Directory also
			/// evaluates &gt;=, &lt;= and ~=, * placed elsewhere in the value, and backslash hex
			/// escapes. Here "(attr&gt;=5)" looks up an attribute named "attr&gt;" and so matches
			/// nothing, "(cn=a*b)" must equal "a*b" exactly, and escapes are compared literally.
			/// </summary>
			private Func<Dictionary<string, object[]>, bool> ParseItem()
			{
				int end = _text.IndexOf(')', _position);
				int equals = _text.IndexOf('=', _position);
				if (end < 0 || equals < 0 || equals > end)
				{
					throw new COMException("The search filter is invalid.");
				}

				string name = _text.Substring(_position, equals - _position);
				string pattern = _text.Substring(equals + 1, end - equals - 1);
				_position = end;
				return entry => entry.TryGetValue(name, out object[] values) &&
					values.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture))
						.Any(value => pattern.EndsWith("*")
							? value.StartsWith(pattern.Substring(0, pattern.Length - 1), StringComparison.OrdinalIgnoreCase)
							: value.Equals(pattern, StringComparison.OrdinalIgnoreCase));
			}

			private void Expect(char expected)
			{
				if (_position >= _text.Length || _text[_position] != expected)
				{
					throw new COMException("The search filter is invalid.");
				}

				_position++;
			}
		}
	}
}
