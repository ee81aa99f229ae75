/*
 * Logs each request, then calls the IXamarinApiNative hook found by reflection from the method
 * name; any api other than "Native", or an unknown method, throws ArgumentException.
 */
using Libronix.Utility.Logging;
using System;
using System.Text.Json;

namespace Shared.Api
{
	/// <summary>
	/// Answers requests; the api Native calls the platform hook that the method names.
	/// </summary>
	public class SharedXamarinApi
	{
		public SharedXamarinApi(IXamarinApiNative native)
		{
			m_native = native;
		}

		public string HandleRequest(string api, string method, string request)
		{
			s_logger.Write(LogLevel.Info, $"{api}.{method}");
			var hook = api == "Native" ? typeof(IXamarinApiNative).GetMethod(method) : null;
			if (hook == null)
				throw new ArgumentException($"Unknown request: {api}.{method}");
			// The JSON array fills the arguments in order, so ["a","1","b"] calls
			// GetRichText("a","1","b"); void hooks and null results come back as an empty string.
			return (string) hook.Invoke(m_native, JsonSerializer.Deserialize<string[]>(request)) ?? "";
		}

		private static readonly SimpleLoggerImpl s_logger = LogManager.GetLogger(nameof(SharedXamarinApi));
		private readonly IXamarinApiNative m_native;
	}
}
