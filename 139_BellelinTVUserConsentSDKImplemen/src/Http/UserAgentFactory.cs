/*
 * Builds a header named X-DRABETEC-VERSION, not User-Agent, from a value that the given provider
 * returns asynchronously. The optional cancellation token is passed on to that provider.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Http
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using API.Model;
	using Core;
	using Bellelin.Core.Extensions;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.Core.Providers.TaskBased;

	public static partial class UserAgentFactory
	{
		internal static async Task<HttpHeader> CreateUserAgentHeaderAsync(IValueProvider<DrabetecVersion> drabetecVersionProvider, CancellationToken? token = null)
		{
			var drabetecVersion = await drabetecVersionProvider.GetValue(token);
			var xDrabetecVersionHeaderName = "X-DRABETEC-VERSION";
			// Five fields are joined with slashes in a fixed order: product P, version 2.1, OS O,
			// device D and OS version 9 give P/2.1/O/D/9.
			var xDrabetecVersionHeaderValue = $"{drabetecVersion.ClientProduct}/{drabetecVersion.ClientVersion}/{drabetecVersion.PlatformOs}/{drabetecVersion.DeviceType}/{drabetecVersion.OsVersion}";
			var xDrabetecVersionHeader = new HttpHeader(xDrabetecVersionHeaderName, xDrabetecVersionHeaderValue);
			return xDrabetecVersionHeader;
		}
	}
}
