using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Defines a class that holds <see cref="HttpCookie"/>
    /// </summary>
    public interface ICookieStore
    {
        /// <summary>
        /// Adds new <see cref="HttpCookie"/>s to the <see cref="ICookieStore"/>.
        /// </summary>
        /// <param name="cookies">Cookies to add</param>
        void                                AddCookies(ICollection<HttpCookie> cookies);

        /// <summary>
        /// Adds new <see cref="HttpCookie"/> to the <see cref="ICookieStore"/>.
        /// </summary>
        /// <param name="cookie">Cookie to add</param>
        void                                AddCookie(HttpCookie cookie);

        /// <summary>
        /// Clears given <see cref="HttpCookie"/>.
        /// </summary>
        /// <param name="cookie">Cookies to clear</param>
        void                                ClearCookie(HttpCookie cookie);

        /// <summary>
        /// Clears given <see cref="HttpCookie"/>s.
        /// </summary>
        /// <param name="cookies">Cookies to clear</param>
        void                                ClearCookies(ICollection<HttpCookie> cookies);

        /// <summary>
        /// Clears all <see cref="HttpCookie"/>s.
        /// </summary>
        void                                ClearCookies();

        /// <summary>
        /// Gets a copy of the cookies currently held by this object.
        /// </summary>
        IList<HttpCookie>                   GetCookies();
    }
}
