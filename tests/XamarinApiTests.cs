/*
 * Expects a Native request to be answered and logged, and an unknown api to be left as a pending
 * ArgumentException rather than thrown.
 */
using Java.Interop;
using System;
using System.IO;
using Xunit;

namespace Com.Torbevex.Xamarin.Android.Api
{
	public class XamarinApiTests
	{
		[Fact]
		public void HandleRequestAnswersOrLeavesExceptionPending()
		{
			var log = new StringWriter();
			// The stub Android log writes to standard error, so this captures the request's log
			// line.
			Console.SetError(log);
			var api = XamarinApi.Instance();
			Assert.Equal("", api.HandleRequest("Native", "GetRichText", "[\"a\",\"1\",\"b\"]"));
			Assert.Null(JniEnvironment.Runtime.PendingException);
			Assert.Contains("I/SharedXamarinApi: Native.GetRichText", log.ToString());
			api.HandleRequest("Other", "GetRichText", "[]");
			Assert.IsType<ArgumentException>(JniEnvironment.Runtime.PendingException);
		}
	}
}
