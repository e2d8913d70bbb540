using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;

namespace Bellelin.Core.HTTP.TaskBased
{
    /// <summary>
    /// Caching user agent driven by a per-request <see cref="CachePolicyConfiguration"/>: the policy
    /// provider picks the policy for each request (the BTA SDK's DefaultBTACachePolicyConfigurationProvider
    /// matches the absolute URI against an ordered rule table). A policy built with an allowed age
    /// lets a cacheable response be served from the cache for that long; a policy built with an
    /// invalidation pattern removes, after the request ran, the cached responses whose key that
    /// pattern matches (e.g. an addRecording call drops the cached getRecordingList replies).
    /// No policy means the request passes through without caching.
    /// </summary>
    public class ConfigurationBasedCachingUserAgent : DecoratingUserAgent
    {
        private readonly ConcurrentDictionary<string, CacheEntry> _Cache = new ConcurrentDictionary<string, CacheEntry>();

        public ConfigurationBasedCachingUserAgent(
            IHttpClient httpClient,
            ITimeService timeService,
            IValueProvider<HttpRequest, CachePolicyConfiguration> requestOrientedCachePolicyConfigurationProvider)
            : base(httpClient)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            RequestOrientedCachePolicyConfigurationProvider = requestOrientedCachePolicyConfigurationProvider
                ?? throw new ArgumentNullException(nameof(requestOrientedCachePolicyConfigurationProvider));
        }

        protected virtual ITimeService TimeService { get; }

        protected virtual IValueProvider<HttpRequest, CachePolicyConfiguration> RequestOrientedCachePolicyConfigurationProvider { get; }

        /// <summary>
        /// Drops every cached response.
        /// </summary>
        public virtual void ClearCache()
        {
            _Cache.Clear();
        }

        protected virtual string GetKey(HttpRequest request) =>
            $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}";

        protected virtual bool IsCacheable(HttpRequest request) =>
            request != null && request.RequestMethod.Cacheability == Cacheability.Allowed;

        protected virtual bool IsCacheable(HttpResponse response) =>
            response != null && response.StatusCode.Cacheability == Cacheability.Allowed;

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            var policy = await RequestOrientedCachePolicyConfigurationProvider.GetValue(request, token).ConfigureAwait(false);
            var key = GetKey(request);
            var servesFromCache = policy?.AllowedAge != null && IsCacheable(request);

            if (servesFromCache && _Cache.TryGetValue(key, out var entry))
            {
                var now = await TimeService.GetCurrentTime(token).ConfigureAwait(false);

                if (now - entry.ReceivedAt <= entry.AllowedAge)
                {
                    return entry.Response;
                }
            }

            var response = await base.ExecuteRequest(request, token).ConfigureAwait(false);

            if (policy?.InvalidationPattern != null)
            {
                foreach (var invalidKey in _Cache.Keys.Where(k => policy.InvalidationPattern.IsMatch(k)).ToList())
                {
                    _Cache.TryRemove(invalidKey, out _);
                }
            }

            if (servesFromCache && IsCacheable(response))
            {
                var receivedAt = await TimeService.GetCurrentTime(token).ConfigureAwait(false);
                var newEntry = new CacheEntry(response, receivedAt, policy.AllowedAge.Value);
                _Cache.AddOrUpdate(key, newEntry, (k, e) => newEntry);
            }

            return response;
        }

        private sealed class CacheEntry
        {
            public CacheEntry(HttpResponse response, DateTime receivedAt, TimeSpan allowedAge)
            {
                Response = response;
                ReceivedAt = receivedAt;
                AllowedAge = allowedAge;
            }

            public HttpResponse Response { get; }

            public DateTime ReceivedAt { get; }

            public TimeSpan AllowedAge { get; }
        }

        /// <summary>
        /// One rule: the requests whose absolute URI <see cref="RequestMatchingPattern"/> matches
        /// are either cached for <see cref="AllowedAge"/> or, after they ran, invalidate the cached
        /// responses whose key <see cref="InvalidationPattern"/> matches.
        /// </summary>
        public class CachePolicyConfiguration
        {
            public CachePolicyConfiguration(Regex requestMatchingPattern, TimeSpan allowedAge)
            {
                RequestMatchingPattern = requestMatchingPattern ?? throw new ArgumentNullException(nameof(requestMatchingPattern));
                AllowedAge = allowedAge;
            }

            public CachePolicyConfiguration(Regex requestMatchingPattern, Regex invalidationPattern)
            {
                RequestMatchingPattern = requestMatchingPattern ?? throw new ArgumentNullException(nameof(requestMatchingPattern));
                InvalidationPattern = invalidationPattern ?? throw new ArgumentNullException(nameof(invalidationPattern));
            }

            public Regex RequestMatchingPattern { get; }

            public TimeSpan? AllowedAge { get; }

            public Regex InvalidationPattern { get; }
        }
    }
}
