/*
 * Wraps a task-based HTTP client with an in-memory response cache keyed by request method and
 * absolute URI. For requests whose method is reusable, ExecuteRequest first looks for a cached
 * response task that completed successfully and is still within its allowed time by the injected
 * clock. Otherwise it calls the wrapped client, runs ClearRelatedCache and stores the response if
 * it qualifies. A response qualifies if it is reusable, is not HTML and parses as a non-error AVR
 * response. Entries sit in a concurrent dictionary, are replaced on every store and are dropped
 * all at once by ClearCache.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core;
using Bellelin.Core.TimeServices;
using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.TV.AVR.SDK.Services;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TaskBased = Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.AVRIntegration.Http
{
    [Obsolete("2018/07/18: There is no new other implementation yet, but keep an eye out...")]
    public class AVRCachingUserAgent : TaskBased.IHttpClient, IDecoratorPattern<TaskBased.IHttpClient>
    {

        #region Fields

        public static readonly TimeSpan DEFAULT_CACHE_TIME = TimeSpan.FromSeconds(30);

        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
        private readonly TaskBased.IHttpClient _HttpClient;

        /// <summary>
        /// ConcurrentDictionary lets overlapping ExecuteRequest calls read and write entries
        /// without extra locking.
        /// </summary>
        private readonly ConcurrentDictionary<String, CacheItem> _Cache = new ConcurrentDictionary<string, CacheItem>();

        private readonly TimeSpan _AllowedCacheTime;

        #endregion


        #region IDecoratorPattern<IHttpClient>

        TaskBased.IHttpClient IDecoratorPattern<TaskBased.IHttpClient>.DecoratedObject
        {
            get { return _HttpClient; }
        }

        #endregion


        #region Constructors

        public AVRCachingUserAgent(TaskBased.IHttpClient httpClient, IReadOnlyTimeService<Task<DateTime>> timeService)
            : this(DEFAULT_CACHE_TIME, httpClient, timeService)
        {
        }

        public AVRCachingUserAgent(TimeSpan defaultAllowedCacheTime, TaskBased.IHttpClient httpClient, IReadOnlyTimeService<Task<DateTime>> timeService)
        {
            _AllowedCacheTime = defaultAllowedCacheTime;
            _HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        #endregion


        #region IHttpServiceHandler

        /// <summary>
        /// A cached task that was canceled or faulted is never served, so the request falls through
        /// to the wrapped client.
        /// </summary>
        protected virtual bool IsTaskServable(Task task)
        {
            if (task == null) return false;
            var status = task.Status;
            return status != TaskStatus.Canceled &&
                    status != TaskStatus.Faulted;
        }

        /// <summary>
        /// A cached value is returned only when the method is cacheable, an entry exists, its task
        /// is servable and it is not expired. Every other case, including a null cached response,
        /// reaches the network.
        /// </summary>
        protected virtual async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            HttpResponse returnValue = null;
            bool isCacheableRequest = IsCacheable(request);

            if (isCacheableRequest)
            {
                CacheItem cacheEntry = TryGetFromCache(request);
                var cachedItemTask = cacheEntry?.GetHttpResponseTask;
                if (IsTaskServable(cachedItemTask))
                {
                    // The clock is read only once a servable entry is found, so a cache miss costs
                    // no time lookup.
                    var time = await _TimeService.GetCurrentTime().ConfigureAwait(false);
                    bool isCacheValid = !IsExpired(time, cacheEntry);
                    if (isCacheValid)
                    {
                        returnValue = await cachedItemTask.ConfigureAwait(false);
                    }
                }
            }

            if (returnValue == null)
            {
                returnValue = await _HttpClient.ExecuteRequest(request, token).ConfigureAwait(false);
                ClearRelatedCache(request);
                // ReceivedAt is taken after the response has arrived, so an entry's age is
                // measured from receipt rather than from when the request was sent.
                var receivedAt = await _TimeService.GetCurrentTime().ConfigureAwait(false);
                if (isCacheableRequest && IsCacheable(returnValue))
                {

                    StoreInCache(request, new CacheItem()
                    {
                        GetHttpResponseTask = Task.FromResult(returnValue),
                        ReceivedAt = receivedAt,
                        AllowedCacheTime = GetAllowedCacheTime(request, returnValue)
                    });
                }
            }


            return returnValue;
        }

        /// <summary>
        /// Examples: a URI containing "/getmyaddress" in any letter case is kept 15 minutes. A null
        /// URI gets zero, so the entry is valid only while no time has passed. Any other URI gets
        /// the constructor's time, 30 seconds by default.
        /// </summary>
        private TimeSpan GetAllowedCacheTime(HttpRequest request, HttpResponse response)
        {
            TimeSpan retValue;
            var url = request?.Uri?.ToString()?.ToLowerInvariant();
            if (url == null)
            {
                retValue = TimeSpan.FromTicks(0L);
            }
            else if (url.Contains("/getmyaddress"))
            {
                retValue = TimeSpan.FromMinutes(15);
            }
            else
            {
                retValue = _AllowedCacheTime;
            }

            return retValue;
        }

        /// <summary>
        /// Expired only when elapsed time strictly exceeds the allowed time. With 30 seconds
        /// allowed and ReceivedAt 10:00:00, a lookup at 10:00:30 is still served and one at
        /// 10:00:31 is not.
        /// </summary>
        protected virtual bool IsExpired(DateTime time, CacheItem cacheEntry)
        {
            if (cacheEntry == null) return true;
            return (cacheEntry.AllowedCacheTime < time - cacheEntry.ReceivedAt);
        }

        protected virtual void ClearRelatedCache(HttpRequest request)
        {
            List<String> keys = new List<string>();
            var uriPath = request.Uri.AbsolutePath;
            var command = uriPath.Substring(uriPath.LastIndexOf('/'));

            foreach(String key in keys)
            {
                CacheItem receivedAt;
                _Cache.TryRemove(key, out receivedAt);
            }
        }

        /// <summary>
        /// Empties every entry; the message-bus decorator calls this whenever a
        /// UserAuthenticationContext message arrives.
        /// </summary>
        public virtual void ClearCache()
        {
            _Cache.Clear();
        }

        /// <summary>
        /// The query string is part of AbsoluteUri, so the same path with different queries, or the
        /// same URI with a different method, gets a separate entry.
        /// </summary>
        protected virtual string GetKey(HttpRequest request)
        {
            return $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}";
        }

        /// <summary>
        /// Cacheable only if the status code is reusable, the Content-Type does not contain "html"
        /// and the response parses as an AVRHttpResponse whose IsError is false. Any exception
        /// thrown while parsing makes the response not cacheable.
        /// </summary>
        public virtual bool IsCacheable(HttpResponse response)
        {
            bool isCacheable = false;
            if (response == null) return false;
            var sharedCacheability = response.StatusCode.Cacheability;
            // A missing header or field value yields null, which GetValueOrDefault turns into
            // false, so the content counts as cacheable.
            var isCachableContent = !(response.GetHeader<ContentTypeHeader>()?.FieldValue?.Contains("html")).GetValueOrDefault();
            if ((sharedCacheability == Cacheability.Reusable ||
                    sharedCacheability == Cacheability.ReusableOnlyForCurrentRequestor) &&
                isCachableContent)
            {
                try
                {
                    var avrResponse = new AVRHttpResponse(response);
                    isCacheable = !avrResponse.IsError;
                }
                catch (Exception)
                {
                    // Not a avrHttpResponse? Then not cacheable
                }
            }
            return isCacheable;
        }

        /// <summary>
        /// Whether a request is cacheable depends only on its method's cacheability, not on its
        /// headers or URI.
        /// </summary>
        protected virtual bool IsCacheable(HttpRequest request)
        {
            return request.RequestMethod.Cacheability == Cacheability.Reusable ||
                request.RequestMethod.Cacheability == Cacheability.ReusableOnlyForCurrentRequestor;
        }

        protected virtual void StoreInCache(HttpRequest request, CacheItem cacheItem)
        {
            string key = GetKey(request);
            // The update delegate ignores the existing entry, so storing always replaces whatever
            // was cached under the key.
            _Cache.AddOrUpdate(key,
                                cacheItem,
                                (req, item) => cacheItem);
        }

        protected virtual CacheItem TryGetFromCache(HttpRequest request)
        {
            CacheItem retValue;
            string key = GetKey(request);
            _Cache.TryGetValue(key, out retValue);


            return retValue;
        }



        Task<HttpResponse> TaskBased.IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return ExecuteRequest(request, token);
        }

        Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request)
        {
            return ExecuteRequest(request, null);
        }

        #endregion


        #region Nested Types

        /// <summary>
        /// Concrete subclass that IsCacheable constructs to reuse AVRBaseHttpResponse parsing and
        /// read its IsError flag.
        /// </summary>
        internal class AVRHttpResponse : AVRBaseHttpResponse
        {
            public AVRHttpResponse(HttpResponse httpResponse) : base(httpResponse)
            {
            }
        }

        /// <summary>
        /// A cached entry holds the response task, when it was received and how long it may be
        /// served after that.
        /// </summary>
        public class CacheItem
        {
            public virtual Task<HttpResponse> GetHttpResponseTask { get; set; }
            public virtual DateTime ReceivedAt { get; set; }
            public virtual TimeSpan AllowedCacheTime { get; set; }
        }

        #endregion
    }
}
