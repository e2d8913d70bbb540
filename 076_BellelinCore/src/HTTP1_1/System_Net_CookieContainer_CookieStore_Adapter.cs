using System;
using System.Collections.Generic;
using System.Net;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Converts a <see cref="CookieStore"/> into a <see cref="CookieContainer"/>.
    /// </summary>
    /// <remarks>
    /// The .NET-framework/mono implementation is way more restrictive and requires a proper cookie to respect RFC6265.
    /// So there is no use in sending invalid cookies, because they're going to be ignored by the implementation.
    /// </remarks>
    public class System_Net_CookieContainer_CookieStore_Adapter : ICookieStore
    {
        public System_Net_CookieContainer_CookieStore_Adapter(ICookieStore cookieStore)
        {
            // Created through the virtual factory before CookieStore is assigned. An overriding
            // InstantiateCookieContainer therefore runs while CookieStore is still null.
            CookieContainer = InstantiateCookieContainer();

            CookieStore = cookieStore ?? throw new ArgumentNullException(nameof(cookieStore));
        }

        public virtual CookieContainer CookieContainer { get; protected set; }

        public virtual ICookieStore CookieStore { get; }

        protected virtual CookieContainer InstantiateCookieContainer()
        {
            return new CookieContainer();
        }

        void ICookieStore.AddCookie(HttpCookie cookie)
        {
            // The wrapped store is updated first. If the container rejects the cookie, the store
            // still holds it.
            CookieStore.AddCookie(cookie);

            // Octets rather than Value is used, so surrounding quotes are not passed to
            // System.Net.Cookie.
            CookieContainer.Add(this.GetCookieUri(cookie), new Cookie(cookie.Name, cookie.Octets, cookie.Path, cookie.Domain));
        }

        void ICookieStore.AddCookies(ICollection<HttpCookie> cookies)
        {
            foreach (HttpCookie cookie in cookies)
            {
                ((ICookieStore)this).AddCookie(cookie);
            }
        }

        void ICookieStore.ClearCookie(HttpCookie cookie)
        {
            CookieStore.ClearCookie(cookie);

            var cookies = CookieContainer.GetCookies(this.GetCookieUri(cookie));

            if (cookies[cookie.Name] != null)
            {
              // CookieContainer has no remove method, so the matching entry is expired by setting
              // Expired to true.
              cookies[cookie.Name].Expired = true;
            }
        }

        void ICookieStore.ClearCookies(ICollection<HttpCookie> cookies)
        {
            foreach (HttpCookie cookie in cookies)
            {
                ((ICookieStore)this).ClearCookie(cookie);
            }
        }

        void ICookieStore.ClearCookies()
        {
            // Clears cookie by cookie so the wrapped store sees each removal. The container is
            // then replaced outright.
            foreach (HttpCookie cookie in ((ICookieStore)this).GetCookies())
            {
                ((ICookieStore)this).ClearCookie(cookie);
            }

            CookieContainer = InstantiateCookieContainer();
        }

        System.Collections.Generic.IList<HttpCookie> ICookieStore.GetCookies()
        {
            return CookieStore.GetCookies();
        }

        protected virtual Uri GetCookieUri(HttpCookie cookie)
        {
            return new Uri("http://" + cookie.Domain.TrimStart('.') + cookie.Path);
        }
    }
}
