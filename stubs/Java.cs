// Stand-in for the Android host: its log, Java.Interop, Java's base object and the app's Java side.
using Com.Torbevex.Xamarin.Android.Api;
using Java.Interop;
using System;

namespace Android.Util
{
	public static class Log
	{
		public static void Debug(string tag, string msg) => Console.Error.WriteLine($"D/{tag}: {msg}");
		public static void Info(string tag, string msg) => Console.Error.WriteLine($"I/{tag}: {msg}");
		public static void Warn(string tag, string msg) => Console.Error.WriteLine($"W/{tag}: {msg}");
		public static void Error(string tag, string msg) => Console.Error.WriteLine($"E/{tag}: {msg}");
	}
}

namespace Android.Runtime
{
	public interface IJavaObject
	{
	}
}

namespace Java.Lang
{
	public class Object : Android.Runtime.IJavaObject
	{
	}
}

namespace Java.Interop
{
	public static class JniEnvironment
	{
		public static class Runtime
		{
			public static Exception PendingException;

			public static void RaisePendingException(Exception exception)
			{
				PendingException = exception;
			}
		}
	}
}

namespace Com.Logos.Dotnet
{
	public interface IXamarinApi
	{
		string HandleRequest(string api, string method, string request);
	}

	public static class App
	{
		// One request, as the Java side makes it; there a pending exception is thrown.
		public static int Main(string[] args)
		{
			IXamarinApi api = XamarinApi.Instance();
			string answer = api.HandleRequest(args[0], args[1], args[2]);
			Exception pending = JniEnvironment.Runtime.PendingException;
			Console.WriteLine(pending?.Message ?? answer);
			return pending == null ? 0 : 1;
		}
	}
}
