using Bellelin.Core.RFCs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Extensions that turn a received Set-Cookie header into HttpCookie instances. They combine
    /// the header with attributes of the request that produced the response, ready to be put into
    /// an ICookieStore.
    /// </summary>
    public static class SetCookieHeaderFieldExtensions
    {
        /// <summary>
        /// Creates an <see cref="HttpCookie"/> based on this <see cref="SetCookieHeader"/> and attributes of a corresponding request.
        /// </summary>
        /// <param name="headerField">The cookie to transform.</param>
        /// <param name="requestUri">The URI triggering this website's response that contains the <see cref="SetCookieHeader"/>.</param>
        /// <param name="currentDateTime">The current time of the user agent, required for validating cookie expiry.</param>
        /// <param name="publicSuffixesToReject">The public suffixes list (http://publicsuffix.org) to check if the request and cookie domains are not hosted by the same host or domain.</param>
        /// <returns>The HTTP cookie that contains the data of this header field and required attributes of the corresponding request, or null, if the cookie is invalid or the user agent should not store it.</returns>
        public static HttpCookie GetCookie(this SetCookieHeader headerField, Uri requestUri, DateTime currentDateTime, IList<string> publicSuffixesToReject)
        {
            // Evaluates the whole header and keeps only the first resulting cookie. FirstOrDefault
            // yields null when the list is empty, such as when RFC6265 rejects the cookie.
            return headerField.GetCookies(requestUri, currentDateTime, publicSuffixesToReject).FirstOrDefault();
        }

        /// <summary>
        /// Creates an <see cref="HttpCookie"/> based on this <see cref="SetCookieHeader"/> and attributes of a corresponding request.
        /// </summary>
        /// <param name="headerField">The cookie to transform.</param>
        /// <param name="requestUri">The URI triggering this website's response that contains the <see cref="SetCookieHeader"/>.</param>
        /// <param name="currentDateTime">The current time of the user agent, required for validating cookie expiry.</param>
        /// <param name="publicSuffixesToReject">The public suffixes list (http://publicsuffix.org) to check if the request and cookie domains are not hosted by the same host or domain.</param>
        /// <returns>A list of HTTP cookies that contains the data of the provided header fields and required attributes of the corresponding request.</returns>
        public static IList<HttpCookie> GetCookies(this SetCookieHeader headerField, Uri requestUri, DateTime currentDateTime, IEnumerable<string> publicSuffixesToReject)
        {
            // Only forwards. All checks against currentDateTime and publicSuffixesToReject happen
            // in RFC6265.GetCookies, and the list it returns is passed back unchanged.
            return RFC6265.GetCookies(headerField, requestUri, currentDateTime, publicSuffixesToReject);
        }
    }
}
