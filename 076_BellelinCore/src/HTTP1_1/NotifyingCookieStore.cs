/*
 * Decorates another ICookieStore so that each store operation raises BeforeEventExecution,
 * forwards the call to the wrapped store, then raises AfterEventExecution. Each event carries the
 * interface method name and, where the method takes one, the cookie or cookie collection in
 * parameters. The wrapped store is fixed at construction and is also exposed through
 * IDecorator.DecoratedObject.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// This implementation adorns a concrete implementation of the <see cref="ICookieStore"/> (e.g. the <see cref="CookieStore"/>, which implements the default RFC behaviour). The purpose of this class is to provide events for actions performed on the store. 
    /// </summary>
    public class NotifyingCookieStore : ICookieStore, Bellelin.Core.DecoratorPattern.IDecorator<ICookieStore>
    {
        public event EventHandler<CookieActionEventArgs> BeforeEventExecution;
        public event EventHandler<CookieActionEventArgs> AfterEventExecution;

        /// <summary>
        /// The setter is private and only the constructor assigns it, so the decorated store cannot
        /// be swapped later.
        /// </summary>
        protected virtual ICookieStore CookieStore { get; private set; }

        ICookieStore Bellelin.Core.DecoratorPattern.IDecorator<ICookieStore>.DecoratedObject => CookieStore;

        public NotifyingCookieStore(ICookieStore cookieStore)
        {
            // Rejects a null store at construction, so every forwarding call can use CookieStore
            // without a check.
            CookieStore = cookieStore ?? throw new ArgumentNullException(nameof(cookieStore));
        }
        
        void ICookieStore.AddCookie(HttpCookie cookie)
        {
            // If a handler throws here, the wrapped store is never called and the After event
            // never fires; the same holds in each method below.
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.AddCookie), parameters = cookie });

            CookieStore.AddCookie(cookie);

            // The After event fires only when the wrapped call returned without an exception.
            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.AddCookie), parameters = cookie });
        }

        void ICookieStore.AddCookies(ICollection<HttpCookie> cookies)
        {
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.AddCookies), parameters = cookies });

            CookieStore.AddCookies(cookies);

            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.AddCookies), parameters = cookies });
        }

        void ICookieStore.ClearCookie(HttpCookie cookie)
        {
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookie), parameters = cookie });
            
            CookieStore.ClearCookie(cookie);

            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookie), parameters = cookie });
        }

        void ICookieStore.ClearCookies(ICollection<HttpCookie> cookies)
        {
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookies), parameters = cookies });

            CookieStore.ClearCookies(cookies);

            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookies), parameters = cookies });
        }

        void ICookieStore.ClearCookies()
        {
            // This overload shares its MethodName with the collection overload, so handlers can
            // tell them apart only by parameters being null.
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookies) });

            CookieStore.ClearCookies();

            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.ClearCookies) });
        }

        System.Collections.Generic.IList<HttpCookie> ICookieStore.GetCookies()
        {
            BeforeEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.GetCookies) });

            // The result is captured before the After event so it can be returned after the
            // handlers run; the handlers do not receive the list.
            IList<HttpCookie> httpCookies = CookieStore.GetCookies();

            AfterEventExecution?.Invoke(this, new CookieActionEventArgs { MethodName = nameof(ICookieStore.GetCookies) });

            return httpCookies;
        }
    }

    /// <summary>
    /// Serves as the event payload. Its parameters property is typed object and holds an
    /// HttpCookie, a collection of them or nothing, depending on MethodName.
    /// </summary>
    public sealed class CookieActionEventArgs
    {
        public string MethodName { get; set; }

        public object parameters { get; set; }
    }
}
