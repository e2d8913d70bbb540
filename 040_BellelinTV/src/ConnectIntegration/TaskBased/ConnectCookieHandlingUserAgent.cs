/*
 * Cookie-handling user agent whose only addition is a public CookieStore getter that returns the
 * base store; AuthenticationServiceWrapper.HandleCookies uses this type to reach the store and add
 * session cookies.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.TimeServices;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class ConnectCookieHandlingUserAgent : CookieHandlingUserAgent
    {
        #region Constructors

        public ConnectCookieHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieContainer, IReadOnlyTimeService timeService)
            : base(httpClient, cookieContainer, timeService) { }

        #endregion

        #region Properties

        public new ICookieStore CookieStore
        {
            get { return base.CookieStore; }
        }

        #endregion
    }
}
