/*
 * Sets a user-agent header on requests by handing the base either a fixed UserAgentHeader provider
 * or one that receives each request.
 */
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.HTTP1_1.TaskBased {
	public class UserAgentHeaderSettingUserAgent : HeaderSettingUserAgent<UserAgentHeader> {
		public UserAgentHeaderSettingUserAgent(IHttpClient httpClient, IValueProvider<UserAgentHeader> headerProvider) :
			base(httpClient, headerProvider) {
		}

		public UserAgentHeaderSettingUserAgent(IHttpClient httpClient,
			IValueProvider<HttpRequest, UserAgentHeader> requestContextualHeaderProvider) :
				base(httpClient, requestContextualHeaderProvider) {
		}
	}
}
