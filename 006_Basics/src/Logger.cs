using System;

namespace Basics
{
	/// <summary>
	/// Severity logging: into the LogFile when one is open, to the console otherwise.
	/// </summary>
	public static class Logger
	{
		public enum Severity { DEBUG, INFO, WARNING, ERROR, FATAL }

		public static void DoLog(object message, Severity severity)
		{
			string line = severity + ": " + message;
			if (LogFile.Active)
				LogFile.WriteLine(line);
			else
				Console.WriteLine(line);
		}
	}
}
