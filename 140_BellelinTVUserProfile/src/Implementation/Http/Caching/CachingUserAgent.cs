namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.Core.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Time.TaskBased;

    /// <summary>
    /// The caching layer that the <see cref="Factory.UserAgentFactory"/> puts around the user profile client, over an
    /// <see cref="ICacheStorage"/> (in memory, or dispatching to memory and a persistent storage). A successful answer is
    /// kept with the lifetime HTTP gives it (Cache-Control max-age, else Expires) and served while fresh; a server error
    /// answer is replaced by the kept answer while that is younger than its allowed error age. The stored payloads are
    /// held to the allowed cache size by dropping the least recently served items.
    /// It sits inside the authorization layer, so the key includes the Authorization the request carries: one user's
    /// profiles are never served to another.
    /// </summary>
    internal class CachingUserAgent : DecoratingUserAgent
    {
        /// <summary>
        /// How long a kept answer may stand in for a server error when its own lifetime is shorter: no part states
        /// this value, one day is chosen (as the BTA caching agent does).
        /// </summary>
        private static readonly TimeSpan _MinimumAllowedErrorAge = TimeSpan.FromDays(1);

        private readonly ICacheStorage _CacheStorage;
        private readonly ulong _AllowedCacheSize;
        private readonly ITimeService _TimeService;

        public CachingUserAgent(ICacheStorage cacheStorage, ulong allowedCacheSize, IHttpClient httpClient, ITimeService timeService)
            : base(httpClient)
        {
            _CacheStorage = cacheStorage ?? throw new ArgumentNullException(nameof(cacheStorage));
            _AllowedCacheSize = allowedCacheSize;
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            if (request?.RequestMethod == null || request.Uri == null || request.RequestMethod.Cacheability != Cacheability.Allowed)
            {
                return await base.ExecuteRequest(request, token).ConfigureAwait(false);
            }

            var key = GetCacheKey(request);
            var now = await _TimeService.GetCurrentTime(token).ConfigureAwait(false);

            var cacheItem = await _CacheStorage.TryGetFromCache(key, token).ConfigureAwait(false);
            if (cacheItem != null && !cacheItem.IsInvalid && now - cacheItem.ReceivedAt < cacheItem.AllowedAge)
            {
                var cachedResponse = await TryGetResponse(cacheItem).ConfigureAwait(false);
                if (cachedResponse != null)
                {
                    cacheItem.LastServedAt = now;
                    return cachedResponse;
                }
            }

            var response = await base.ExecuteRequest(request, token).ConfigureAwait(false);

            if (response?.StatusCode?.GetClass() == StatusCodeClass.ServerError)
            {
                if (cacheItem != null && !cacheItem.IsInvalid && now - cacheItem.ReceivedAt < cacheItem.AllowedErrorAge)
                {
                    var cachedResponse = await TryGetResponse(cacheItem).ConfigureAwait(false);
                    if (cachedResponse != null)
                    {
                        cacheItem.LastServedAt = now;
                        return cachedResponse;
                    }
                }
                return response;
            }

            var allowedAge = DetermineAllowedAge(response, now);
            if (allowedAge.HasValue)
            {
                var freshItem = new CacheItem(key)
                {
                    HttpResponseTask = Task.FromResult(response),
                    ReceivedAt = now,
                    LastServedAt = now,
                    AllowedAge = allowedAge.Value,
                    AllowedErrorAge = allowedAge.Value > _MinimumAllowedErrorAge ? allowedAge.Value : _MinimumAllowedErrorAge,
                    Size = (ulong)(response.Payload?.Length ?? 0),
                };
                await _CacheStorage.StoreInCache(key, freshItem, token).ConfigureAwait(false);
                await TrimCache(token).ConfigureAwait(false);
            }
            else if (cacheItem != null && response?.StatusCode?.GetClass() == StatusCodeClass.Successful)
            {
                // A newer answer that may not be kept replaces nothing; the old one must not be served any more.
                await _CacheStorage.RemoveFromCache(key, token).ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Method, absolute URI and the Authorization value, hashed so that no token is written to the persistent
        /// storage's index.
        /// </summary>
        private static string GetCacheKey(HttpRequest request)
        {
            var authorization = request.GetHeader<AuthorizationHeader>()?.FieldValue ?? string.Empty;
            var plainKey = $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}|{authorization}";
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(plainKey));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The kept answer, or null when it can no longer be read (a persisted file that is gone).
        /// </summary>
        private static async Task<HttpResponse> TryGetResponse(CacheItem cacheItem)
        {
            var responseTask = cacheItem.HttpResponseTask;
            if (responseTask == null)
            {
                return null;
            }
            try
            {
                return await responseTask.ConfigureAwait(false);
            }
            catch (Exception)
            {
                cacheItem.MarkAsInvalid();
                return null;
            }
        }

        /// <summary>
        /// The time a successful answer may be served, or null when it may not be kept: not successful, a status
        /// that caches forbid, no-store / no-cache / private, or no explicit lifetime.
        /// </summary>
        private static TimeSpan? DetermineAllowedAge(HttpResponse response, DateTime now)
        {
            if (response?.StatusCode?.GetClass() != StatusCodeClass.Successful
                || response.StatusCode.Cacheability == Cacheability.Forbidden)
            {
                return null;
            }

            var directives = (response.Headers ?? new List<HttpHeader>())
                .Where(h => string.Equals(h.FieldName?.ToString(), CacheControlResponseHeader.Name, StringComparison.OrdinalIgnoreCase))
                .SelectMany(h => (h.FieldValue ?? string.Empty).Split(','))
                .Select(d => d.Trim())
                .Where(d => d.Length > 0)
                .ToList();

            if (directives.Any(d => d.Equals("no-store", StringComparison.OrdinalIgnoreCase)
                                    || d.StartsWith("no-cache", StringComparison.OrdinalIgnoreCase)
                                    || d.StartsWith("private", StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }

            var maxAge = directives.FirstOrDefault(d => d.StartsWith("max-age", StringComparison.OrdinalIgnoreCase));
            if (maxAge != null)
            {
                var value = maxAge.Substring(maxAge.IndexOf('=') + 1).Trim().Trim('"');
                return long.TryParse(value, out var seconds) && seconds > 0 ? TimeSpan.FromSeconds(seconds) : (TimeSpan?)null;
            }

            var expires = response.Headers?.FirstOrDefault(h => string.Equals(h.FieldName?.ToString(), ExpiresHeader.Name, StringComparison.OrdinalIgnoreCase));
            if (expires != null && HttpDateTime.TryParse(expires.FieldValue, out var httpDate) && httpDate != null)
            {
                var at = httpDate.DateTime;
                if (now.Kind == DateTimeKind.Local && at.Kind != DateTimeKind.Local)
                {
                    at = at.ToLocalTime();
                }
                return at > now ? at - now : (TimeSpan?)null;
            }

            return null;
        }

        /// <summary>
        /// Drops the least recently served items until the stored payloads fit in the allowed cache size.
        /// </summary>
        private async Task TrimCache(CancellationToken? token)
        {
            var currentSize = await _CacheStorage.GetCurrentCacheSize(token).ConfigureAwait(false);
            if (currentSize <= _AllowedCacheSize)
            {
                return;
            }

            var cacheItems = await _CacheStorage.GetCachedItems(token).ConfigureAwait(false);
            foreach (var cacheItem in cacheItems.OrderBy(i => i.LastServedAt).ToList())
            {
                if (currentSize <= _AllowedCacheSize)
                {
                    break;
                }
                await _CacheStorage.RemoveFromCache(cacheItem.Key, token).ConfigureAwait(false);
                currentSize = currentSize > cacheItem.Size ? currentSize - cacheItem.Size : 0;
            }
        }
    }
}
