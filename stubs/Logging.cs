// Stand-in for the Libronix.Utility.Logging library.
using System;

namespace Libronix.Utility.Logging
{
	public enum LogLevel
	{
		Debug,
		Info,
		Warning,
		Error,
	}

	public static class LogManager
	{
		public static void Initialize(Func<string, SimpleLoggerImpl> createLogger)
		{
			s_createLogger = createLogger;
		}

		public static SimpleLoggerImpl GetLogger(string name)
		{
			return s_createLogger(name);
		}

		private static Func<string, SimpleLoggerImpl> s_createLogger;
	}

	public abstract class SimpleLoggerImpl
	{
		protected SimpleLoggerImpl(string name, LogLevel level)
		{
			Name = name;
			m_level = level;
		}

		public string Name { get; }

		public void Write(LogLevel level, string message)
		{
			if (level >= m_level)
				WriteCore(level, message);
		}

		protected abstract void WriteCore(LogLevel level, string message);

		private readonly LogLevel m_level;
	}
}
