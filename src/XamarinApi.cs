/*
 * Exposes one Java-visible singleton that passes string requests to a shared handler and returns
 * its string replies. The static fields build the native backend, then the singleton, then the
 * handler. Building the singleton also routes all logging to LoggerAndroid at Info level.
 */
using Android.Runtime;
using Com.Logos.Dotnet;
using Java.Interop;
using Java.Lang;
using Libronix.Utility.Logging;
using Shared.Api;
using System;

namespace Com.Torbevex.Xamarin.Android.Api
{
	public class XamarinApi : Java.Lang.Object, IXamarinApi
	{
		public static XamarinApi Instance()
		{
			return s_instance;
		}

		private XamarinApi()
		{
			const LogLevel level = LogLevel.Info;
			LogManager.Initialize(x => new LoggerAndroid(x, level));
		}

		public string HandleRequest(string api, string method, string request)
		{
			string result = "";
			try
			{
				result = s_api.HandleRequest(api, method, request);
			}
			catch (System.Exception exception)
			{
				// The exception goes to the Java caller as a pending exception, and the empty
				// result is still returned.
				JniEnvironment.Runtime.RaisePendingException(exception);
			}
			return result;
		}


		private static readonly XamarinApiNative s_nativeApi = new XamarinApiNative();
		private static readonly XamarinApi s_instance = new XamarinApi();
		private static readonly SharedXamarinApi s_api = new SharedXamarinApi(s_nativeApi);
	}

	/// <summary>
	/// Every member here does nothing or returns an empty string.
	/// </summary>
	public class XamarinApiNative : IXamarinApiNative
	{
		public void Initialize(string lrSystemPath, string userId, string licensesPath)
		{
		}

		public void Uninitialize()
		{
		}

		public string GetMilestoneIndexConnectionString(string resourceFilePath)
		{
			return "";
		}

		public string GetResourceDriverVersion(string resourceFilePath)
		{
			return "";
		}

		public string GetRichText(string resourceId, string resourceVersion, string reference)
		{
			return "";
		}
	}
}
