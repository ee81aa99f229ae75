/*
 * Platform hooks that SharedXamarinApi finds by method name; each takes only strings, filled from
 * the request's JSON array.
 */
namespace Shared.Api
{
	public interface IXamarinApiNative
	{
		void Initialize(string lrSystemPath, string userId, string licensesPath);
		void Uninitialize();
		string GetMilestoneIndexConnectionString(string resourceFilePath);
		string GetResourceDriverVersion(string resourceFilePath);
		string GetRichText(string resourceId, string resourceVersion, string reference);
	}
}
