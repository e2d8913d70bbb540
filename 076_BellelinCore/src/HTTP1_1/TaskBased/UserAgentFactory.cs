/*
 * Builds a default client by wrapping the given online client in decorators chosen by flags. Each
 * enabled wrapper encloses the previous one, so the accept-encoding header setter ends up
 * outermost and the synchronizing agent sits closest to the online client.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;

namespace Bellelin.Core.HTTP1_1.TaskBased {
	public class UserAgentFactory {
		public static IHttpClient CreateDefaultUserAgent(
			IHttpClient onlineHttpClient,
			bool supportGZip = true,
			bool supportDeflate = true,
			bool synchronizeIdenticalRequests = false,
			bool enableCaching = true,
			bool autoHandleCookies = true,
			bool autoRedirect = true) {

			var userAgent = onlineHttpClient;

			if (synchronizeIdenticalRequests) {
				userAgent = new Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent(userAgent);
			}

			if (autoHandleCookies) {
				// Each call creates a new cookie store, so clients from separate calls don't share
				// cookies.
				userAgent = new CookieHandlingUserAgent(userAgent, new CookieStore(), new SystemTimeService());
			}

			if (autoRedirect) {
				userAgent = new RedirectingUserAgentSendingReferrer(userAgent);
			}

			// The header is set only when at least one encoding is enabled; with both flags on,
			// gzip is added before deflate.
			if (supportGZip || supportDeflate) {
				var acceptEncodingHeader = new AcceptEncodingHeader();

				if (supportGZip) {
					acceptEncodingHeader.AddEncoding("gzip");
				}
				if (supportDeflate) {
					acceptEncodingHeader.AddEncoding("deflate");
				}

				var headerProvider = new ValueProvider<AcceptEncodingHeader>(acceptEncodingHeader);
				userAgent = new HeaderSettingUserAgent<AcceptEncodingHeader>(userAgent, headerProvider);
			}

			return userAgent;
		}
	}
}
