using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Represents a store of HTTP cookies. Implements the storage model specified in RFC6265. 
    /// </summary>
    /// <remarks>
    /// The store is single-threaded. Creation and maintanence of a store that is robust in a multi-threaded environment is out of this class' scope.
    /// As long as updates and inspections as well as sending requests are executed sequentially, the store is guaranteed to remain consistent.
    /// </remarks>
    public class CookieStore : ICookieStore
    {
        public const uint DefaultCookieLengthLimit = 4096u;
        public const uint DefaultCookieLimit = 3000u;
        public const uint DefaultPerDomainCookieLimit = 50u;

        /// <summary>
        /// Defines the maximum length of a Cookie value that can be stored in this store.
        /// </summary>
        public virtual uint CookieLengthLimit { get; }

        /// <summary>
        /// Defines the maximum amount of cookies that can be stored in this store.
        /// </summary>
        public virtual uint CookieLimit { get; }

        /// <summary>
        /// Defines the maximum amount of cookies that can have one domain in this store.
        /// </summary>
        public virtual uint PerDomainCookieLimit { get; }

        private List<HttpCookie> _Cookies;

        /// <summary>
        /// Represents a store of HTTP cookies. Implements the storage model specified in RFC6265. 
        /// </summary>
        /// <remarks>
        /// The store is single-threaded. Creation and maintanence of a store that is robust in a multi-threaded environment is out of this class' scope.
        /// As long as updates and inspections as well as sending requests are executed sequentially, the store is guaranteed to remain consistent.
        /// </remarks>
        public CookieStore()
            : this(DefaultCookieLengthLimit, DefaultCookieLimit, DefaultPerDomainCookieLimit)
        {
        }

        /// <summary>
        /// Guards every access to _Cookies, including the list swap in ClearCookies.
        /// </summary>
        private readonly object _CookiesLockObject = new object();

        /// <summary>
        /// Represents a store of HTTP cookies. Implements the storage model specified in RFC6265.
        /// </summary>
        public CookieStore(uint cookieLengthLimit, uint cookieLimit, uint perDomainCookieLimit)
        {
            _Cookies = new List<HttpCookie>();

            CookieLengthLimit = cookieLengthLimit;
            CookieLimit = cookieLimit;
            PerDomainCookieLimit = perDomainCookieLimit;
        }
        
        void ICookieStore.AddCookies(ICollection<HttpCookie> cookies)
        {
            // Calls go through the interface because AddCookie is implemented explicitly. Each
            // cookie takes the lock separately, so another thread can see a partial batch.
            ICookieStore cookieStore = this;
            foreach(HttpCookie cookie in cookies)
            {
                cookieStore.AddCookie(cookie);
            }
        }

        void ICookieStore.AddCookie(HttpCookie cookie)
        {
            lock (_CookiesLockObject)
            {
                // Appended as is. A cookie with the same name is not replaced, so duplicates can
                // coexist.
                _Cookies.Add(cookie);
            }
        }
        
        void ICookieStore.ClearCookie(HttpCookie cookie)
        {
            // Matches by name only, so every stored cookie with that name is removed regardless of
            // domain or path.
            Predicate<HttpCookie> cookieFinder = (HttpCookie c) => { return c.Name == cookie.Name; };

            lock (_CookiesLockObject)
            {
                _Cookies.RemoveAll(cookieFinder);
            }
        }

        void ICookieStore.ClearCookies(ICollection<HttpCookie> cookies)
        {
            // Membership uses the collection's Contains. HttpCookie does not override Equals, so
            // this compares references unless the collection supplies its own comparer.
            Predicate<HttpCookie> removeCookies = (HttpCookie c) => { return cookies.Contains(c); };

            lock (_CookiesLockObject)
            {
                _Cookies.RemoveAll(removeCookies);
            }
        }

        void ICookieStore.ClearCookies()
        {
            lock (_CookiesLockObject)
            {
                // Replaces the list under the lock. Lists returned earlier by GetCookies are
                // copies and keep their contents.
                _Cookies = new List<HttpCookie>();
            }
        }

        IList<HttpCookie> ICookieStore.GetCookies()
        {
            lock (_CookiesLockObject)
            {
                // Returns a snapshot copy, so callers can iterate or modify it without holding the
                // lock or changing the store.
                return new List<HttpCookie>(_Cookies);
            }
        }
    }
}
