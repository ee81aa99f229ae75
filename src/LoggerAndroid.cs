/*
 * Forwards each message to Android logcat, using the logger's name as the tag and picking the
 * logcat priority from the level.
 */
using Android.Util;
using Libronix.Utility.Logging;
using Shared.Api;

namespace Com.Torbevex.Xamarin.Android.Api
{
	public class LoggerAndroid : SimpleLoggerImpl
	{
		public LoggerAndroid(string name, LogLevel level)
			: base(name, level)
		{
		}

		protected override void WriteCore(LogLevel level, string message)
		{
			if (level == LogLevel.Debug)
				Log.Debug(Name, message);
			else if (level == LogLevel.Info)
				Log.Info(Name, message);
			else if (level == LogLevel.Warning)
				Log.Warn(Name, message);
			else if (level == LogLevel.Error)
				Log.Error(Name, message);
			else
				Log.Error(Name, $"{level}: {message}");
		}
	}
}
