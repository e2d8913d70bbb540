/*
 * Extends a caching HTTP user agent for the BTA broker API. After a non-error response,
 * AddResponse picks the cache keys whose text names read commands affected by the request's
 * command, and flags those entries invalid. AddToCache stores an item and, once the total size
 * passes the allowed limit, removes every item that IsEvictable accepts. The file also defines
 * three more types: a configuration-driven caching agent that keys entries by method and absolute
 * URI and rejects HTML or error responses; a synchronization-context type that ignores the client
 * date header when matching requests; and a synchronizing agent that lets three broker paths share
 * one in-flight response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    internal partial class BTACachingUserAgent : DecoratingUserAgent
    {
        /// <summary>
        /// Asynchronous storage behind CacheStorage, with entries addressed by string key;
        /// GetCurrentCacheSize gives the total that AddToCache compares with _AllowedCacheSize.
        /// </summary>
        internal interface ICacheStorage
        {
            Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken = default(CancellationToken?));

            Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken = default(CancellationToken?));

            Task RemoveFromCache(string key, CancellationToken? cancellationToken = default(CancellationToken?));

            Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken = default(CancellationToken?));

            Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken = default(CancellationToken?));

            Task ClearCache(CancellationToken? cancellationToken = default(CancellationToken?));

            Task<ulong> GetCurrentCacheSize(CancellationToken? cancellationToken = default(CancellationToken?));
        }

        /// <summary>
        /// Invalidates cached reads made stale by a write-style command, judged by the request
        /// path. Error responses change nothing. Keys are matched with Contains, so a key with a
        /// method prefix or a query string still matches. A command not listed in the switch leaves
        /// the list empty, and the final WhenAll then completes at once.
        /// </summary>
        protected virtual async Task AddResponse(HttpRequest request, HttpResponse response, CancellationToken? cancellationToken)
        {
            if (IsErrorResponse(response))
            {
                return;
            }

            var response_paths_to_invalidate = new List<string>();
            var request_path = request.Uri.AbsolutePath;
            // Keeps the last path segment with its leading slash, e.g. "/broker/bta/addRecording"
            // gives "/addRecording", which is the form the case labels use.
            var request_command = request_path.Substring(request_path.LastIndexOf('/'));

            // Captured once, so the key listing and the invalidations all go to the same storage
            // instance.
            var storage = CacheStorage;

            switch (request_command)
            {
                case "/updateAccountInfo":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getAccountInfo")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                case "/registerDevice":
                case "/unregisterDevice":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getDeviceRegistrations") || key.Contains("/getDRMClientRegistrations")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                // Any single-recording change makes every cached recording list stale.
                case "/deleteRecordings":
                case "/stopRecording":
                case "/addRecording":
                case "/updateRecording":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getRecordingList")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                // Series changes also touch the plain recording list, so both list kinds are
                // invalidated.
                case "/updateSeriesRecording":
                case "/deleteSeriesRecording":
                case "/addSeriesRecording":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getRecordingList") || key.Contains("/getSeriesRecordingList")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                case "/registerDRMClient":
                case "/unregisterDRMClient":
                case "/updateDRMClientRegistration":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getDRMClientRegistrations")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                // A rental affects three reads at once: rented items, account info and credits.
                case "/itemRental":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getRentedItems") || key.Contains("/getAccountInfo") || key.Contains("/getCredits")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                case "/setConsent":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getConsents")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;

                case "/updateSTBRegistrationInfo":
                    foreach (var key in (await storage.GetCacheKeys(cancellationToken).ConfigureAwait(false))
                        .Where(key => key.Contains("/getSTBRegistrationInfo")))
                    {
                        response_paths_to_invalidate.Add(key);
                    }

                    break;
            }

            // The invalidations run concurrently; ToList starts every task before WhenAll waits on
            // them.
            await Task.WhenAll(response_paths_to_invalidate.Select(path => MarkAsInvalid(storage, path, cancellationToken))
                .ToList()).ConfigureAwait(false);
        }

        /// <summary>
        /// Stores an item and then trims the cache if the size budget is exceeded.
        /// </summary>
        private async Task AddToCache(string key, CacheItem cacheItem, DateTime currentTime, CancellationToken? cancellationToken)
        {
            // An item larger than the whole budget is never stored, since it could not fit even in
            // an empty cache.
            if (cacheItem.Size > _AllowedCacheSize)
            {
                return;
            }

            var storage = CacheStorage;

            await storage.StoreInCache(key, cacheItem, cancellationToken).ConfigureAwait(false);

            var current_cache_size = await storage.GetCurrentCacheSize(cancellationToken).ConfigureAwait(false);

            // Eviction only happens when the new total exceeds the budget; a total exactly equal
            // to it is kept.
            if (current_cache_size <= _AllowedCacheSize)
            {
                return;
            }

            // The items are copied into arrays before any removal, so removing entries does not
            // disturb the enumeration. The item just stored is removed too if IsEvictable accepts
            // it.
            var items_to_remove = (await storage.GetCachedItems(cancellationToken).ConfigureAwait(false))
                .ToArray()
                .Where(item => IsEvictable(item, currentTime))
                .ToArray();

            foreach (var item in items_to_remove)
            {
                // Every evictable item is removed, not just enough to get back under the budget.
                await storage.RemoveFromCache(item.Key, cancellationToken).ConfigureAwait(false);
                current_cache_size -= item.Size;
            }
        }

        /// <summary>
        /// Looks up the entry by key and flags it through CacheItem.MarkAsInvalid, without removing
        /// it from storage.
        /// </summary>
        private static async Task MarkAsInvalid(ICacheStorage storage, string key, CancellationToken? cancellationToken)
        {
            (await storage.TryGetFromCache(key, cancellationToken).ConfigureAwait(false)).MarkAsInvalid();
        }
    }

    internal class BTAConfigurationBasedCachingUserAgent :
        Bellelin.Core.HTTP.TaskBased.ConfigurationBasedCachingUserAgent
    {
        public BTAConfigurationBasedCachingUserAgent(
            IHttpClient httpClient,
            Bellelin.Core.Time.TaskBased.ITimeService timeService,
            Bellelin.Core.Providers.TaskBased.IValueProvider<HttpRequest, CachePolicyConfiguration>
                requestOrientedCachePolicyConfigurationProvider)
            : base(httpClient, timeService, requestOrientedCachePolicyConfigurationProvider)
        {
        }

        protected override string GetKey(HttpRequest request) =>
            $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}";

        /// <summary>
        /// A response is cacheable only if it passes three checks in turn: the base rule, the
        /// content-type check, and the BTA error check.
        /// </summary>
        protected override bool IsCacheable(HttpResponse response)
        {
            var cacheable = base.IsCacheable(response);

            // A missing header or field value counts as not HTML, because the comparison with true
            // is false for null.
            cacheable &= !(response.GetHeader<ContentTypeHeader>()?.FieldValue?.Contains("html") == true);

            if (cacheable)
            {
                try
                {
                    // The body is parsed as a BTA response. A response reporting an error is
                    // refused, and so is one whose parsing throws.
                    cacheable = !new BTACachingUserAgent.BTAHttpResponse(response).IsError;
                }
                catch (Exception)
                {
                    cacheable = false;
                }
            }

            return cacheable;
        }
    }

    internal class BTARequestSynchronizationContexts : SynchronizationContexts
    {
        /// <summary>
        /// Builds the synchronization key from a copy of the request that drops the
        /// ClientDateTimeHeader. Requests that differ only in their client time then map to the
        /// same key.
        /// </summary>
        protected override string GetKey(HttpRequest request)
        {
            HttpRequest sanitized_req = request;

            // A null request, or one with null headers, is passed to the base unchanged.
            if ((request != null) && (request.Headers != null))
            {
                ClientDateTimeHeader date_header;
                if (null != (date_header = request.GetHeader<ClientDateTimeHeader>()))
                {
                    // A new request with a filtered header list is built, so the caller's request
                    // keeps its date header. Every header whose field name equals the date
                    // header's name is dropped.
                    sanitized_req = new HttpRequest
                    {
                        Uri = request.Uri,
                        RequestMethod = request.RequestMethod,
                        Payload = request.Payload,
                        Headers = request.Headers.Where(h => h.FieldName != date_header.FieldName).ToList()
                    };
                }
            }

            return base.GetKey(sanitized_req);
        }
    }

    internal class BTARequestSynchronizingUserAgent : Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent
    {
        /// <summary>
        /// Compared with AbsolutePath by exact, case-sensitive equality, so the query string plays
        /// no part in the match.
        /// </summary>
        private static readonly IEnumerable<SynchronizablePath> _SynchronizablePaths =
            new[]
            {
                new SynchronizablePath {Path = "/broker/bta/registerDevice"},
                new SynchronizablePath {Path = "/broker/bta/updateDevice"},
                new SynchronizablePath {Path = "/broker/bta/autoConfig"}
            };

        /// <summary>
        /// Static, so every instance of this agent shares the same in-flight tasks, and equivalent
        /// requests from different instances can join one response.
        /// </summary>
        private static readonly Bellelin.Core.Collections.IConcurrentDictionary<string, Task<HttpResponse>>
            _SynchronizationContext =
                new Bellelin.Core.Collections.ThreadSafeDictionary<string, Task<HttpResponse>>();

        public class SynchronizablePath
        {
            public string Path { get; set; }
        }

        public BTARequestSynchronizingUserAgent(IHttpClient httpClient)
            : base(httpClient, _SynchronizationContext)
        {
        }

        /// <summary>
        /// The listed broker paths always allow synchronization. Every other request, including a
        /// null one, is decided by the base class.
        /// </summary>
        protected override bool IsAllowedToSynchronizeWithEquivalentRequests(HttpRequest request)
        {
            var uriPath = request?.Uri?.AbsolutePath;

            if (uriPath != null && _SynchronizablePaths.Any(x => x.Path == uriPath))
            {
                return true;
            }

            return base.IsAllowedToSynchronizeWithEquivalentRequests(request);
        }
    }
}
