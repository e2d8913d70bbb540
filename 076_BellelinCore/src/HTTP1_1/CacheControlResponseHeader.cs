using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Specifies directives that MUST be obeyed by all caching mechanisms along the request/response chain.
    /// </summary>
    public class CacheControlResponseHeader : HttpHeader
    {
        /// <summary>
        /// Shares the "Cache-Control" name with CacheControlRequestHeader. This class holds the
        /// response directive set, including the list-valued no-cache and private directives.
        /// </summary>
        public const string Name = "Cache-Control";

        /// <summary>
        /// Creates an empty response Cache-Control header. Setting the directive properties here
        /// does not change FieldValue, unlike NoCache and NoStore on the request variant. The
        /// NoCache and Private lists start null.
        /// </summary>
        public CacheControlResponseHeader()
            : base(Name)
        {
            // Response directives carry no meaning in a request message.
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// RFC7234/5.2.2.1; Indicates that once it has become stale, a cache must not use the response to satisfy subsequent requests without successful validation on the origin server.
        /// </summary>
        public bool MustRevalidate { get; set; }

        /// <summary>
        /// RFC2616/14.9.1; Any [cache] mechanisms may be used with '*' as a value.
        /// </summary>
        public List<string> NoCache { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.3; Indicates that a cache must not store any part of either the response or the request that triggered it.
        /// </summary>
        public bool NoStore { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.4; An intermediary must not change the cotent coding.
        /// </summary>
        public bool NoTransform { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.5; Indicates that any cache (user agent, public or shared cache) must use the cached response for subsequent identical requests,
        /// as long as the <see cref="HttpResponseMessage"/> has not expired; A shared cache must not store a response associated with a private request.
        /// </summary>
        public bool Public { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.6; Indicates that a shared cache must not use or return the response to a subsequent response, because the response contains non-public,
        /// and thus private, information, according to the request. If <see cref="Private.Count"/> is greater than 0, the fields are qualified.
        /// </summary>
        public List<string> Private { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.7; Indicates that the origin server requires revalidation of a cache entry on any subsequent use when used by a shared cache.
        /// </summary>
        public bool ProxyRevalidate { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.8; Indicates that the response is stale after the indicated time. Overrides the Expires header. If a shared cache is granted the authority of a 'fresh' response,
        /// this indicates the freshness lifetime for that cache.
        /// </summary>
        public DeltaSeconds MaxAge { get; set; }

        /// <summary>
        /// RFC7234/5.2.2.9; Indicates that, for a shared cache, the maximum age specified by this directive overrides the maximum age specified by either the <see cref="MaxAge"/> directive or the Expires header.
        /// </summary>
        public DeltaSeconds SMaxAge { get; set; }

        /// <summary>
        /// RFC5861/3; Indicates that the cache should consider the response to be fresh until the specified age in seconds is reached, while it revalidates
        /// the response asynchronously in the background.
        /// </summary>
        public DeltaSeconds StaleWhileRevalidate { get; set; }

        /// <summary>
        /// RFC5861/4; Indicates that any cache may use the response without revalidation on server-side errors that are indicated with HTTP status codes 500 (Internal Server Error),
        /// 502 (Bad Gateway), 503 (Service Unavailable), or 504 (Gateway Timeout), until the specified age in seconds is reached.
        /// </summary>
        public DeltaSeconds StaleIfError { get; set; }
    }
}
