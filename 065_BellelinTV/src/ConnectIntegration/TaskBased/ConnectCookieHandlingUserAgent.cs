/*
 * A cookie-handling user agent that publicly exposes its cookie store.
 * AuthenticationServiceWrapper finds it through the HTTP client and adds session cookies to that
 * store.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.TimeServices;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class ConnectCookieHandlingUserAgent : CookieHandlingUserAgent
    {
        public ConnectCookieHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieContainer, IReadOnlyTimeService timeService)
            : base(httpClient, cookieContainer, timeService)
        {

        }

        /// <summary>
        /// Hides the base member with new, so that base.CookieStore is returned through a public
        /// getter.
        /// </summary>
        public new ICookieStore CookieStore
        {
            get
            {
                return base.CookieStore;
            }
        }
    }
}
