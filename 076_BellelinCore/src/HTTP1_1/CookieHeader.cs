/*
 * Wraps a Cookie header whose text is checked through RFC6265.TryParseAsCookieHeader.
 * IsHeaderField only tests the input, while TryParse builds a header from the extracted cookie
 * string or returns null when the check fails.
 */
using Bellelin.Core.RFCs;

namespace Bellelin.Core.HTTP1_1
{
    public class CookieHeader : HttpHeader
    {
        public const string Name = "Cookie";

        public static bool IsHeaderField(string headerField)
        {
            string cookieString;

            return RFC6265.TryParseAsCookieHeader(headerField, out cookieString);
        }

        public static CookieHeader TryParse(string headerField)
        {
            CookieHeader cookieHeader = null;
            string cookieString;

            if (RFC6265.TryParseAsCookieHeader(headerField, out cookieString))
            {
                cookieHeader = new CookieHeader(cookieString);
            }

            return cookieHeader;
        }

        /// <summary>
        /// Forwards a null cookie string, so both constructors share the request-only setup.
        /// </summary>
        public CookieHeader() 
        : this(null)
        {
        }

        public CookieHeader(string cookieString)
        : base(Name, cookieString)
        {
            HasMeaningInResponseMessage = false;
        }
    }
}
