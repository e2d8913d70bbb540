using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Application.Application
{
    // This class is not optimal and not as per spec since it this class enforces a cookie with the same name can only be stored once.
    // This change is based on the way the STBReg POC backend handles incoming cookies: they always have the same name.
    // For more background on the current issue: the exported cookie from the boot device contains a span attribute with a comma;
    // this introduced a change in behaviour in the backed in the .net framework 4.7.2 upgrade. When the backend sees a cookie with a spam attribute,
    // it no longer stores it on the device but rather it stores it against the STB and send it back in the subsequent responses, leaving the cookie stored on the client untouched.
    // The cookie stored on the client expires shortly upon starting the app causing the session token to be generated. This can result in STB Registrations being triggered more frequently.
    // By forcing enforcing the removal of a previous cookie with the same name, we avoid the cookie on boot device expiring causing the session token to be generated, which can trigger a STBReg.
    [Obsolete("2018/10/01: this class is a temporary workaround for the cookie bug. This is not as per spec but will work with our current backend")]
    internal class UniqueCookieNameCookieStore : ICookieStore, IDecorator<ICookieStore>
    {
        #region properties
        public ICookieStore DecoratedObject { get; private set; }
        #endregion

        #region constructors
        public UniqueCookieNameCookieStore(ICookieStore cookieStore)
        {
            DecoratedObject = cookieStore ?? throw new ArgumentNullException(nameof(cookieStore));
        }
        #endregion

        /// <summary>
        /// A null cookie is ignored. Every stored cookie with the same name is cleared before the
        /// new one is added, so only one cookie per name remains.
        /// </summary>
        public void AddCookie(HttpCookie cookie)
        {
            if (cookie != null)
            {
                // The list is read before any clearing, so removing entries while the loop runs
                // does not change what it iterates, provided the decorated store returns a
                // separate list.
                IList<HttpCookie> cookies = GetCookies();

                if (cookies != null)
                {
                    foreach (HttpCookie cookieToRemove in cookies)
                    {
                        // Names are compared by ordinal, case-sensitive string equality, so
                        // cookies whose names differ only in case are kept side by side.
                        if (cookieToRemove.Name == cookie.Name)
                        {
                            ClearCookie(cookieToRemove);
                        }
                    }
                }

                DecoratedObject.AddCookie(cookie);
            }
        }

        /// <summary>
        /// Each cookie goes through AddCookie, so a later cookie in the same collection replaces an
        /// earlier one that has the same name.
        /// </summary>
        public void AddCookies(ICollection<HttpCookie> cookies)
        {
            if (cookies != null)
            {
                foreach (HttpCookie cookie in cookies)
                {
                    AddCookie(cookie);
                }
            }
        }

        public void ClearCookie(HttpCookie cookie)
        {
            DecoratedObject.ClearCookie(cookie);
        }

        public void ClearCookies(ICollection<HttpCookie> cookies)
        {
            DecoratedObject.ClearCookies(cookies);
        }

        public void ClearCookies()
        {
            DecoratedObject.ClearCookies();
        }

        public IList<HttpCookie> GetCookies()
        {
            return DecoratedObject.GetCookies();
        }
    }
}
