/*
 * Acts as a central factory of header instances: each property builds a new object on every
 * access, so callers never share one header's mutable state. Most properties return a dedicated
 * subclass. Retry-After is a plain HttpHeader named directly, and CacheControl yields the
 * request-side variant.
 */
namespace Bellelin.Core.HTTP1_1
{
    internal static class HttpHeaders
    {
        /// <summary>
        /// Reading HttpHeaders.Accept twice yields two independent objects, so changing one's value
        /// leaves the other untouched.
        /// </summary>
        public static HttpHeader Accept
        {
            get { return new AcceptHeader(); }
        }

        public static HttpHeader AcceptEncoding
        {
            get { return new AcceptEncodingHeader(); }
        }

        public static HttpHeader AcceptLanguage
        {
            get { return new AcceptLanguageHeader(); }
        }

        public static HttpHeader Age
        {
            get { return new AgeHeader(); }
        }

        public static HttpHeader Authorization
        {
            get { return new AuthorizationHeader(); }
        }

        /// <summary>
        /// Returns the request form of Cache-Control, whose constructor marks it as meaningless in
        /// responses; CacheControlResponseHeader is never produced here.
        /// </summary>
        public static HttpHeader CacheControl
        {
            get { return new CacheControlRequestHeader(); }
        }

        public static HttpHeader ContentEncoding
        {
            get { return new ContentEncodingHeader(); }
        }

        public static HttpHeader ContentType
        {
            get { return new ContentTypeHeader(); }
        }

        /// <summary>
        /// Builds CookieHeader through its parameterless constructor, which forwards a null cookie
        /// string.
        /// </summary>
        public static HttpHeader Cookie
        {
            get { return new CookieHeader(); }
        }

        public static HttpHeader Date
        {
            get { return new DateHeader(); }
        }

        public static HttpHeader ETag
        {
            get { return new ETagHeader(); }
        }

        public static HttpHeader Expect
        {
            get { return new ExpectHeader(); }
        }

        public static HttpHeader Expires
        {
            get { return new ExpiresHeader(); }
        }

        public static HttpHeader IfMatch
        {
            get { return new IfMatchHeader(); }
        }

        public static HttpHeader IfModifiedSince
        {
            get { return new IfModifiedSinceHeader(); }
        }

        public static HttpHeader IfNoneMatch
        {
            get { return new IfNoneMatchHeader(); }
        }

        public static HttpHeader IfUnmodifiedSince
        {
            get { return new IfUnmodifiedSinceHeader(); }
        }

        public static HttpHeader LastModified
        {
            get { return new LastModifiedHeader(); }
        }

        public static HttpHeader Link
        {
            get { return new LinkHeader(); }
        }

        public static HttpHeader Location
        {
            get { return new LocationHeader(); }
        }

        public static HttpHeader MaxForwards
        {
            get { return new MaxForwardsHeader(); }
        }

        public static HttpHeader Pragma
        {
            get { return new PragmaHeader(); }
        }

        /// <summary>
        /// The property keeps the HTTP field spelling Referer while building a ReferrerHeader
        /// instance.
        /// </summary>
        public static HttpHeader Referer
        {
            get { return new ReferrerHeader(); }
        }

        public static HttpHeader RetryAfter
        {
            // Retry-After has no dedicated class here, so a generic HttpHeader is created with the
            // field name passed as text.
            get { return new HttpHeader("Retry-After"); }
        }

        public static HttpHeader SetCookie
        {
            get { return new SetCookieHeader(); }
        }

        public static HttpHeader UserAgent
        {
            get { return new UserAgentHeader(); }
        }
    }
}
