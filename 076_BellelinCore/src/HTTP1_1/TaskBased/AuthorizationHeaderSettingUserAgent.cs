/*
 * Narrows the header-setting user agent to AuthorizationHeader values. Both constructors pass
 * straight to the base: one takes a provider needing no input, the other a provider that receives
 * the outgoing HttpRequest.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    public class AuthorizationHeaderSettingUserAgent : HeaderSettingUserAgent<AuthorizationHeader>
    {
        #region Methods

        public AuthorizationHeaderSettingUserAgent(IHttpClient httpClient, IValueProvider<AuthorizationHeader> headerProvider) 
            : base(httpClient, headerProvider)
        {

        }

        public AuthorizationHeaderSettingUserAgent(IHttpClient httpClient, IValueProvider<HttpRequest, AuthorizationHeader> requestContextualHeaderProvider) 
            : base(httpClient, requestContextualHeaderProvider)
        {
        }
        #endregion
    }
}
