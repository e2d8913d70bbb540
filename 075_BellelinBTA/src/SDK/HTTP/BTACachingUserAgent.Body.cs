using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SELTEREL.JSON;
using Bellelin.BTA.Services;
using Bellelin.Core.Collections;
using Bellelin.Core.Equality;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Threading;
using Bellelin.Core.TimeServices;
using IAsyncFileStorageProvider = Selberio.Core.IAsyncFileStorageProvider;
using CachePolicyConfiguration = Bellelin.Core.HTTP.TaskBased.ConfigurationBasedCachingUserAgent.CachePolicyConfiguration;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// The body of the BTA caching user agent that the SDK <see cref="Factory"/> puts around the BTA
    /// client, and of its cache storages; the request flow (ExecuteRequest), the invalidation
    /// (AddResponse), the size-bounded store (AddToCache) and the persistent storage's pieces live in
    /// the other BTACachingUserAgent* files. Written after the same design in
    /// 140_BellelinTVUserProfile (Implementation/Http/Caching): an <see cref="ICacheStorage"/> behind an
    /// abstract <see cref="BaseCacheStorage"/>, an in-memory storage, a persistent storage (index in a
    /// mapping file, one file per response) and a storage dispatching to both.
    /// </summary>
    internal partial class BTACachingUserAgent : DecoratingUserAgent
    {
        /// <summary>
        /// How long a stored response may stand in for a failed (server error) call when its rule gives a
        /// shorter time: no part states this value, one day is chosen.
        /// </summary>
        private static readonly TimeSpan _MinimumAllowedErrorAge = TimeSpan.FromDays(1);

        /// <summary>
        /// The BTA rule table (request pattern to allowed age) that the configuration-based agent of this
        /// SDK uses too; a request whose rule only invalidates gets no allowed age.
        /// </summary>
        private static readonly IValueProvider<HttpRequest, CachePolicyConfiguration> _CachePolicyProvider =
            new DefaultBTACachePolicyConfigurationProvider();

        private readonly ulong _AllowedCacheSize;
        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;

        /// <param name="cacheStorage">Where the responses are kept (shared by all clients of the Factory).</param>
        /// <param name="allowedCacheSize">The payload bytes the storage may hold before evictable items are dropped.</param>
        /// <param name="httpClient">The client that sends the requests that are not served from the cache.</param>
        /// <param name="timeService">Gives the time the allowed ages are measured against.</param>
        public BTACachingUserAgent(ICacheStorage cacheStorage, ulong allowedCacheSize, IHttpClient httpClient, IReadOnlyTimeService<Task<DateTime>> timeService)
            : base(httpClient)
        {
            CacheStorage = cacheStorage ?? throw new ArgumentNullException(nameof(cacheStorage));
            _AllowedCacheSize = allowedCacheSize;
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected virtual ICacheStorage CacheStorage { get; }

        /// <summary>
        /// Method, absolute URI and, when set, the Authorization value: the Factory sets that header
        /// outside this layer, so one account's answers are never served to another.
        /// </summary>
        protected virtual string GetKey(HttpRequest request)
        {
            var authorization = request.GetHeader<AuthorizationHeader>()?.FieldValue;
            var key = $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}";
            return authorization == null ? key : $"{key}|{authorization}";
        }

        protected virtual bool IsCacheable(HttpRequest request) =>
            request?.Uri != null && request.RequestMethod?.Cacheability == Cacheability.Allowed;

        /// <summary>
        /// A successful reply that is not HTML and whose BTA body reports no error; a body that cannot be
        /// read counts as not cacheable.
        /// </summary>
        protected virtual bool IsCacheable(HttpResponse response)
        {
            if (response?.StatusCode == null || response.StatusCode.GetClass() != StatusCodeClass.Successful)
            {
                return false;
            }

            if (response.GetHeader<ContentTypeHeader>()?.FieldValue?.Contains("html") == true)
            {
                return false;
            }

            try
            {
                return !new BTAHttpResponse(response).IsError;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// No reply or a server error: the call did not reach the service, so a stored copy may stand in.
        /// </summary>
        protected virtual bool IsErrorResponse(HttpResponse response) =>
            response?.StatusCode == null || response.StatusCode.GetClass() == StatusCodeClass.ServerError;

        /// <summary>
        /// A missing task is not servable; a faulted or canceled one forces a new fetch.
        /// </summary>
        protected virtual bool IsTaskServable(Task task) =>
            task != null && task.Status != TaskStatus.Faulted && task.Status != TaskStatus.Canceled;

        /// <summary>
        /// A missing or invalidated item is expired; otherwise its age since receipt is measured against
        /// its allowed age, or against its allowed error age when it stands in for a failed call.
        /// </summary>
        protected virtual bool IsExpired(DateTime currentTime, CacheItem cacheItem, bool isErrorFallback)
        {
            if (cacheItem == null || cacheItem.IsInvalid)
            {
                return true;
            }

            var allowedAge = isErrorFallback ? cacheItem.AllowedErrorAge : cacheItem.AllowedAge;
            return (currentTime - cacheItem.ReceivedAt) > allowedAge;
        }

        /// <summary>
        /// An item that can no longer be served as fresh (invalidated or past its allowed age) may be
        /// dropped when the cache is over its size.
        /// </summary>
        protected virtual bool IsEvictable(CacheItem cacheItem, DateTime currentTime) =>
            IsExpired(currentTime, cacheItem, false);

        protected virtual void UpdateLastServing(CacheItem cacheItem, DateTime currentTime)
        {
            cacheItem.LastServedAt = currentTime;
        }

        /// <summary>
        /// Item1: how long the response is served as fresh (from the BTA rule table; zero when no rule
        /// caches the request). Item2: how long it may stand in for a failed call, never shorter than Item1.
        /// </summary>
        protected virtual Tuple<TimeSpan, TimeSpan> GetAllowedCacheTime(HttpRequest request)
        {
            var policy = _CachePolicyProvider.GetValue(request).GetAwaiter().GetResult();
            var allowedAge = policy?.AllowedAge ?? TimeSpan.Zero;
            var allowedErrorAge = allowedAge > _MinimumAllowedErrorAge ? allowedAge : _MinimumAllowedErrorAge;
            return Tuple.Create(allowedAge, allowedErrorAge);
        }

        protected virtual ulong GetSize(HttpResponse response) =>
            (ulong)(response?.Payload?.Length ?? 0);

        internal class BTAHttpResponse : BTABaseHttpResponse
        {
            public BTAHttpResponse(HttpResponse httpResponse) : base(httpResponse) { }
        }

        /// <summary>
        /// One cached response and the times that decide whether it is served.
        /// </summary>
        internal class CacheItem
        {
            public CacheItem(string key, Task<HttpResponse> httpResponseTask)
            {
                // The key is the lookup identity in the storage; the other fields may stay default.
                Key = key ?? throw new ArgumentNullException(nameof(key));
                HttpResponseTask = httpResponseTask;
            }

            public string Key { get; }

            public virtual Task<HttpResponse> HttpResponseTask { get; set; }

            public DateTime ReceivedAt { get; set; }

            public TimeSpan AllowedAge { get; set; }

            public TimeSpan AllowedErrorAge { get; set; }

            public DateTime LastServedAt { get; set; }

            public ulong Size { get; set; }

            public bool IsInvalid { get; private set; }

            /// <summary>
            /// One-way: nothing resets an item to valid.
            /// </summary>
            public void MarkAsInvalid()
            {
                IsInvalid = true;
            }
        }

        /// <summary>
        /// Implements <see cref="ICacheStorage"/> explicitly over the members the storages supply; the
        /// lookup and the store are public (as the persistent storage's pieces declare them).
        /// </summary>
        internal abstract class BaseCacheStorage : ICacheStorage
        {
            Task<CacheItem> ICacheStorage.TryGetFromCache(string key, CancellationToken? cancellationToken) => TryGetFromCache(key, cancellationToken);

            Task ICacheStorage.StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken) => StoreInCache(key, cacheItem, cancellationToken);

            Task ICacheStorage.RemoveFromCache(string key, CancellationToken? cancellationToken) => RemoveFromCache(key, cancellationToken);

            Task<IEnumerable<string>> ICacheStorage.GetCacheKeys(CancellationToken? cancellationToken) => GetCacheKeys(cancellationToken);

            Task<IEnumerable<CacheItem>> ICacheStorage.GetCachedItems(CancellationToken? cancellationToken) => GetCachedItems(cancellationToken);

            Task ICacheStorage.ClearCache(CancellationToken? cancellationToken) => ClearCache(cancellationToken);

            Task<ulong> ICacheStorage.GetCurrentCacheSize(CancellationToken? cancellationToken) => GetCurrentCacheSize(cancellationToken);

            public abstract Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken);

            public abstract Task PutInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken);

            /// <summary>
            /// What <see cref="ICacheStorage.StoreInCache"/> runs; by default the plain store.
            /// </summary>
            protected virtual Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken) =>
                PutInCache(key, cacheItem, cancellationToken);

            protected abstract Task RemoveFromCache(string key, CancellationToken? cancellationToken);

            protected abstract Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken);

            protected abstract Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken);

            protected abstract Task ClearCache(CancellationToken? cancellationToken);

            /// <summary>
            /// The sum of the item sizes; an empty storage gives 0.
            /// </summary>
            protected virtual async Task<ulong> GetCurrentCacheSize(CancellationToken? cancellationToken)
            {
                var cacheItems = await GetCachedItems(cancellationToken).ConfigureAwait(false);
                return (ulong)cacheItems.Sum(i => (long)i.Size);
            }

            /// <summary>
            /// Storages that load their content first wait here; the others are ready at once.
            /// </summary>
            protected virtual Task EnsureStorageIsInitiated() => Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
        }

        /// <summary>
        /// Thread-safe storage that lives as long as the app's process.
        /// </summary>
        internal class InMemoryCacheStorage : BaseCacheStorage
        {
            private readonly IConcurrentDictionary<string, CacheItem> _Cache;

            public InMemoryCacheStorage(IConcurrentDictionary<string, CacheItem> store)
            {
                _Cache = store ?? throw new ArgumentNullException(nameof(store));
            }

            public InMemoryCacheStorage()
                : this(new ThreadSafeDictionary<string, CacheItem>())
            {
            }

            public override Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken)
            {
                _Cache.TryGetValue(key, out var cacheItem);
                return Task.FromResult(cacheItem);
            }

            public override Task PutInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken)
            {
                // Replaces any entry of the key.
                _Cache.AddOrUpdate(key, cacheItem, (k, v) => cacheItem);
                return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
            }

            protected override Task RemoveFromCache(string key, CancellationToken? cancellationToken)
            {
                _Cache.TryRemove(key, out _);
                return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
            }

            protected override Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken) =>
                Task.FromResult<IEnumerable<string>>(_Cache.ToArray().Select(kvp => kvp.Key).ToArray());

            protected override Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken) =>
                Task.FromResult<IEnumerable<CacheItem>>(_Cache.ToArray().Select(kvp => kvp.Value).ToArray());

            protected override Task ClearCache(CancellationToken? cancellationToken)
            {
                _Cache.Clear();
                return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
            }
        }

        /// <summary>
        /// Combines the in-memory storage and the persistent one: stores, removals and clears go to both,
        /// reads prefer memory and fall back to the persistent storage (refilling memory).
        /// </summary>
        internal class DispatchingCacheStorage : BaseCacheStorage
        {
            /// <summary>
            /// Items are equal when their keys are, so the in-memory copy wins in a union.
            /// </summary>
            private static readonly IEqualityComparer<CacheItem> CacheItemEqualityComparer = new EqualityComparerViaDelegates<CacheItem>(
                (x, y) => ReferenceEquals(x, y) || (!ReferenceEquals(x, null) && !ReferenceEquals(y, null) && x.Key == y.Key),
                o => (o?.Key?.GetHashCode()).GetValueOrDefault());

            public DispatchingCacheStorage(InMemoryCacheStorage volatileCache, PersistentCacheStorage persistentCache)
            {
                VolatileCache = volatileCache ?? throw new ArgumentNullException(nameof(volatileCache));
                PersistentCache = persistentCache ?? throw new ArgumentNullException(nameof(persistentCache));
            }

            public ICacheStorage VolatileCache { get; }

            public ICacheStorage PersistentCache { get; }

            public override async Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken)
            {
                // Both lookups start at once; on a memory hit the persistent result is ignored.
                var volatileCacheTask = VolatileCache.TryGetFromCache(key, cancellationToken);
                var persistentCacheTask = PersistentCache.TryGetFromCache(key, cancellationToken);

                var cacheItem = await volatileCacheTask.ConfigureAwait(false);

                if (cacheItem == null)
                {
                    cacheItem = await persistentCacheTask.ConfigureAwait(false);

                    if (cacheItem != null)
                    {
                        // Not awaited: the refill of memory does not hold up the caller.
                        _ = VolatileCache.StoreInCache(key, cacheItem, cancellationToken);
                    }
                }

                return cacheItem;
            }

            public override Task PutInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken) =>
                Task.WhenAll(VolatileCache.StoreInCache(key, cacheItem, cancellationToken), PersistentCache.StoreInCache(key, cacheItem, cancellationToken));

            protected override Task RemoveFromCache(string key, CancellationToken? cancellationToken) =>
                Task.WhenAll(VolatileCache.RemoveFromCache(key, cancellationToken), PersistentCache.RemoveFromCache(key, cancellationToken));

            protected override Task ClearCache(CancellationToken? cancellationToken) =>
                Task.WhenAll(VolatileCache.ClearCache(cancellationToken), PersistentCache.ClearCache(cancellationToken));

            protected override async Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken)
            {
                var volatileKeysTask = VolatileCache.GetCacheKeys(cancellationToken);
                var persistentKeysTask = PersistentCache.GetCacheKeys(cancellationToken);

                await Task.WhenAll(volatileKeysTask, persistentKeysTask).ConfigureAwait(false);

                return volatileKeysTask.Result.Union(persistentKeysTask.Result).ToList();
            }

            protected override async Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken)
            {
                var volatileItemsTask = VolatileCache.GetCachedItems(cancellationToken);
                var persistentItemsTask = PersistentCache.GetCachedItems(cancellationToken);

                await Task.WhenAll(volatileItemsTask, persistentItemsTask).ConfigureAwait(false);

                return volatileItemsTask.Result.Union(persistentItemsTask.Result, CacheItemEqualityComparer).ToList();
            }

            /// <summary>
            /// Both sizes are summed, so an item held in both storages counts twice.
            /// </summary>
            protected override async Task<ulong> GetCurrentCacheSize(CancellationToken? cancellationToken)
            {
                var volatileSizeTask = VolatileCache.GetCurrentCacheSize(cancellationToken);
                var persistentSizeTask = PersistentCache.GetCurrentCacheSize(cancellationToken);

                await Task.WhenAll(volatileSizeTask, persistentSizeTask).ConfigureAwait(false);

                return volatileSizeTask.Result + persistentSizeTask.Result;
            }
        }

        /// <summary>
        /// Keeps the responses as files in the directory the provider gives (one file per response, named
        /// by a GUID) and the index in a mapping file beside them, loaded when the storage is created. The
        /// other members are in BTACachingUserAgent.cs, BTACachingUserAgent.2.cs,
        /// BTACachingUserAgent.PersistentCacheStorage.cs and BTACachingUserAgent+PersistentCacheStorage.cs.
        /// </summary>
        internal partial class PersistentCacheStorage : BaseCacheStorage
        {
            private const string _MappingFileName = "CacheFileMapping";
            private const string _FileNameKey = "filename";
            private const string _LastServedAtKey = "lastServedAt";
            private const string _AllowedAgeKey = "allowedAge";
            private const string _AllowedErrorAgeKey = "allowedErrorAge";
            private const string _IsInvalidKey = "isInvalid";
            private const string _ReceivedAtKey = "receivedAt";
            private const string _CacheKeyJsonKey = "cacheKey";
            private const string _SizeKey = "size";

            /// <summary>
            /// Writing and loading both use this layout with the invariant culture.
            /// </summary>
            private const string _DateTimeFormat = "MM/dd/yyyy HH:mm ss.fffffff";

            private readonly ISerializer<HttpResponse, byte[]> _ResponseSerializer = HttpResponseSerializer.Instance;

            private readonly SemaphoreSlim _PersistentStorageLock;
            private readonly LockableResource<IDictionary<string, PersistableCacheItem>> _LockableCacheIndex;
            private readonly TimeSpan _TryReadTimeout;
            private readonly TimeSpan _TryWriteTimeout;
            private readonly IValueProvider<DirectoryInfo> _CacheDirectoryProvider;
            private readonly IAsyncFileStorageProvider _FileStorageService;
            private readonly ulong _MaxCacheSize;
            private readonly IConcurrentDictionary<string, Task<HttpResponse>> _ReadStoredHttpResponseSynchronizationContext;
            private readonly IConcurrentDictionary<string, Task<bool>> _RemoveStoredHttpResponseSynchronizationContext;
            private readonly IConcurrentDictionary<string, Task<bool>> _StoreHttpResponseSynchronizationContext;
            private readonly IValueProvider<string, HttpResponse> _StoredHttpResponseValueProvider;
            private readonly IValueProvider<PersistableCacheItem, bool> _IsStoredHttpResponseRemovedValueProvider;
            private readonly IValueProvider<Tuple<PersistableCacheItem, HttpResponse>, bool> _IsHttpResponseStoredValueProvider;
            private readonly Task _InitializationTask;
            private bool _PersistentCacheInitialized;
            private long _MappingSnapshotVersion;
            private long _WrittenMappingVersion;

            /// <param name="directoryProvider">Gives the directory of the cache files.</param>
            /// <param name="tryReadTimeout">How long a read waits for the index or a file lock.</param>
            /// <param name="tryWriteTimeout">How long a write waits for the index or a file lock.</param>
            /// <param name="fileStorageService">Reads and writes the files.</param>
            /// <param name="maxCacheSize">The payload bytes the storage holds at most.</param>
            public PersistentCacheStorage(IValueProvider<DirectoryInfo> directoryProvider, TimeSpan tryReadTimeout, TimeSpan tryWriteTimeout,
                                          IAsyncFileStorageProvider fileStorageService, ulong maxCacheSize)
            {
                _CacheDirectoryProvider = directoryProvider ?? throw new ArgumentNullException(nameof(directoryProvider));
                _TryReadTimeout = tryReadTimeout;
                _TryWriteTimeout = tryWriteTimeout;
                _FileStorageService = fileStorageService ?? throw new ArgumentNullException(nameof(fileStorageService));
                _MaxCacheSize = maxCacheSize;
                _LockableCacheIndex = new LockableResource<IDictionary<string, PersistableCacheItem>>(new Dictionary<string, PersistableCacheItem>());
                _PersistentStorageLock = new SemaphoreSlim(1, 1);

                _ReadStoredHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<HttpResponse>>();
                _RemoveStoredHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<bool>>();
                _StoreHttpResponseSynchronizationContext = new ThreadSafeDictionary<string, Task<bool>>();

                _StoredHttpResponseValueProvider = new ValueProvider<string, HttpResponse>(
                    (filepath, token) => TryReadCacheItemContentAsync(filepath, token));
                _IsStoredHttpResponseRemovedValueProvider = new ValueProvider<PersistableCacheItem, bool>(
                    (cacheItem, token) => TryDeleteCacheItemContentAsync(cacheItem, token));
                _IsHttpResponseStoredValueProvider = new ValueProvider<Tuple<PersistableCacheItem, HttpResponse>, bool>(
                    (parameters, token) => TryStoreCacheItemContentAsync(parameters.Item1, parameters.Item2, token));

                // Loading starts here and is not awaited; every operation waits for it through
                // EnsureStorageIsInitiated.
                _InitializationTask = InitializeCacheAsync(CancellationToken.None);
            }

            /// <summary>
            /// Reads a stored response; concurrent reads of one file share one read.
            /// </summary>
            private Task<HttpResponse> GetResponse(string filepath, CancellationToken? cancellationToken) =>
                OperationSynchronizer<string, HttpResponse>.PerformOperation(
                    _ReadStoredHttpResponseSynchronizationContext, filepath,
                    _StoredHttpResponseValueProvider, filepath, cancellationToken);

            private SemaphoreSlim GetFileLockObjectForCacheItem(PersistableCacheItem cacheItem) => cacheItem.FileLock;

            /// <summary>
            /// An item larger than the whole storage is not kept; after a store, the least recently
            /// served other items are removed until the storage fits its size again.
            /// </summary>
            protected override async Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken)
            {
                if (cacheItem.Size > _MaxCacheSize)
                {
                    return;
                }

                await PutInCache(key, cacheItem, cancellationToken).ConfigureAwait(false);

                var cachedItems = (await GetCachedItemsAsync(cancellationToken).ConfigureAwait(false))
                    .OrderBy(item => item.LastServedAt)
                    .ToList();
                var currentSize = (ulong)cachedItems.Sum(item => (long)item.Size);

                foreach (var item in cachedItems)
                {
                    if (currentSize <= _MaxCacheSize)
                    {
                        break;
                    }

                    if (item.Key == key)
                    {
                        continue;
                    }

                    await RemoveFromCache(item.Key, cancellationToken).ConfigureAwait(false);
                    currentSize -= item.Size;
                }
            }

            protected override Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken) =>
                GetCachedKeysAsync(cancellationToken);

            protected override Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken) =>
                GetCachedItemsAsync(cancellationToken);

            /// <summary>
            /// Removes every item and its file, then writes the (empty) mapping once.
            /// </summary>
            protected override async Task ClearCache(CancellationToken? cancellationToken)
            {
                await EnsureStorageIsInitiated().ConfigureAwait(false);

                foreach (var key in (await GetCachedKeysAsync(cancellationToken).ConfigureAwait(false)).ToList())
                {
                    await RemoveFromCacheWithoutUpdatingMapping(key, cancellationToken).ConfigureAwait(false);
                }

                await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
            }

            public partial class PersistableCacheItem
            {
                /// <summary>
                /// The item itself: a persistable item is the cache item (BTACachingUserAgent.PersistentCacheStorage.cs
                /// reads it as a wrapper).
                /// </summary>
                public CacheItem CacheItem => this;

                /// <summary>
                /// The item's entry in the mapping file, in the layout that loading reads back.
                /// </summary>
                public JsonObject ToJson()
                {
                    var jsonObject = JsonObject.CreateJsonObject();
                    jsonObject.Properties.Add(_FileNameKey, JsonValue.CreateStringValue(Filename));
                    jsonObject.Properties.Add(_CacheKeyJsonKey, JsonValue.CreateStringValue(Key));
                    jsonObject.Properties.Add(_ReceivedAtKey, JsonValue.CreateStringValue(ReceivedAt.ToString(_DateTimeFormat, CultureInfo.InvariantCulture)));
                    jsonObject.Properties.Add(_AllowedAgeKey, JsonValue.CreateNumberValue(AllowedAge.TotalMilliseconds));
                    jsonObject.Properties.Add(_AllowedErrorAgeKey, JsonValue.CreateNumberValue(AllowedErrorAge.TotalMilliseconds));
                    jsonObject.Properties.Add(_IsInvalidKey, JsonValue.CreateBooleanValue(IsInvalid));
                    jsonObject.Properties.Add(_LastServedAtKey, JsonValue.CreateStringValue(LastServedAt.ToString(_DateTimeFormat, CultureInfo.InvariantCulture)));
                    jsonObject.Properties.Add(_SizeKey, JsonValue.CreateNumberValue(Size));
                    return jsonObject;
                }
            }
        }
    }
}
