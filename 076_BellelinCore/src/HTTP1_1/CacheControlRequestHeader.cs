namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Specifies directives that MUST be obeyed by all caching mechanisms along the request/response chain.
    /// </summary>
    public class CacheControlRequestHeader : HttpHeader
    {
        /// <summary>
        /// Same field name as CacheControlResponseHeader. The two classes split the request and
        /// response directive sets.
        /// </summary>
        public const string Name = "Cache-Control";

        /// <summary>
        /// RFC2616/14.9.1
        /// </summary>
        private bool _NoCache;

        /// <summary>
        /// RFC2616/14.9.2
        /// </summary>
        private bool _NoStore;

        /// <summary>
        /// Specifies directives that MUST be obeyed by all caching mechanisms along the request/response chain.
        /// </summary>
        public CacheControlRequestHeader()
            : base(Name)
        {
            // These directives apply to requests only.
            HasMeaningInResponseMessage = false;
        }

        /// <summary>
        /// RFC7234/5.2.1.1; Indicates that the cache must request a new response from the origin server after a specified amount of time has passed since the response was generated.
        /// </summary>
        public DeltaSeconds MaxAge { get; set; }

        /// <summary>
        /// RFC7234/5.2.1.2; Indicates that any resource is acceptable, that has not been stale for more than the specified amount of time.
        /// </summary>
        public DeltaSeconds MaxStale { get; set; }

        /// <summary>
        /// RFC7234/5.2.1.3; Indicates that the client wants a resource that will remain fresh for the specified amount of time (in seconds), possibly from one of the caches between the client and origin server.
        /// </summary>
        public DeltaSeconds MinFresh { get; set; }

        /// <summary>
        /// RFC2616/14.9.1; The [caching] mechanisms must not use the response to satisfy a subsequent <see cref="HttpRequestMessage"/> without successful revalidation with the origin server.
        /// </summary>        
        public bool NoCache
        {
            get
            {
                return _NoCache;
            }
            set
            {
                _NoCache = value;

                // Rewriting the field value on every set keeps it in step with both flags. Only
                // NoCache and NoStore feed the field value; the other directive properties do not.
                UpdateFieldValue();
            }
        }

        /// <summary>
        /// RFC2616/14.9.2; Indicates the [caching] mechanisms to make a best-effort to avoid storing information of the <see cref="HttpRequestMessage"/> and its response.
        /// </summary>
        public bool NoStore
        {
            get
            {
                return _NoStore;
            }
            set
            {
                _NoStore = value;

                UpdateFieldValue();
            }
        }

        /// <summary>
        /// RFC2616/14.9.5
        /// </summary>
        public bool NoTransform { get; set; }

        /// <summary>
        /// RFC7234/5.2.1.5; Indicates that the cache or origin server should return a cached response only if it is fresh.
        /// </summary>
        public bool OnlyIfCached { get; set; }

        /// <summary>
        /// RFC7234/5.2.1.6; Indicates that a cache should be willing to use a response that is stale by no more than the specified amount of time (in seconds), when an inability to generate a fresh response has been encountered.
        /// </summary>
        public DeltaSeconds StaleIfError { get; set; }

        /// <summary>
        /// Rebuilds FieldValue from NoCache and NoStore alone. For example, both true gives
        /// "no-cache, no-store", only NoStore gives "no-store", and neither gives an empty string.
        /// </summary>
        private void UpdateFieldValue()
        {
            FieldValue = NoCache ? "no-cache" : "";

            // The comma separator is added only when no-cache already occupies the value.
            FieldValue += NoStore ? (!string.IsNullOrEmpty(FieldValue) ? ", no-store" : "no-store") : "";
        }
    }
}
