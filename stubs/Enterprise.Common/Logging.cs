// Stand-in for the maker's framework (Enterprise.Common.Logging), which can't be had here.
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Logging
{
	public enum EventSeverity
	{
		Warning
	}

	public interface IComponentLogger
	{
		void WriteInformation(string message);

		void WriteWarning(Exception exception);

		void Write(EventSeverity severity, string message);
	}

	/// <summary>
	/// Logger that keeps each line it is given.
	/// </summary>
	public sealed class ComponentLogger : IComponentLogger
	{
		public IList<string> Lines { get; } = new List<string>();

		public void WriteInformation(string message)
		{
			Lines.Add(message);
		}

		public void WriteWarning(Exception exception)
		{
			Write(EventSeverity.Warning, exception.ToString());
		}

		public void Write(EventSeverity severity, string message)
		{
			Lines.Add(severity + ": " + message);
		}
	}
}
