/*
 * Keeps cache items in a string-keyed concurrent dictionary for the lifetime of the instance. Each
 * operation acts on the dictionary synchronously and returns an already-completed task. The
 * cancellation token is never used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;

namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    /// <summary>
    /// Thread-safe ICacheStorage implementation for cache that is available during the app's runtime instance.
    /// </summary>
    internal class InMemoryCacheStorage : BaseCacheStorage
    {
        private readonly IConcurrentDictionary<string, CacheItem> _Cache;

        public InMemoryCacheStorage(IConcurrentDictionary<string, CacheItem> store)
        {
            _Cache = store ?? throw new System.ArgumentNullException(nameof(store));
        }
        public InMemoryCacheStorage()
            : this(new ThreadSafeDictionary<string, CacheItem>())
        { }
        
        protected override Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken)
        {
            return Task.FromResult<IEnumerable<string>>(_Cache.Keys);
        }

        protected override Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken)
        {
            // ToArray copies the entries first, so the returned items form a fixed snapshot that
            // later stores or removals do not change.
            return Task.FromResult<IEnumerable<CacheItem>>(_Cache.ToArray().Select(kvp => kvp.Value).ToArray());
        }

        protected override Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken)
        {
            // For a missing key the out variable stays null, and that null result is how callers
            // such as the dispatching cache detect a miss.
            _Cache.TryGetValue(key, out var cacheItem);
            return Task.FromResult(cacheItem);
        }

        protected override Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken)
        {
            // Adds the key or replaces its existing item with the new one, so the last store for a
            // key wins.
            _Cache.AddOrUpdate(key, cacheItem, (k, v) => cacheItem);
            return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
        }

        protected override Task RemoveFromCache(string key, CancellationToken? cancellation)
        {
            // A missing key is ignored, and the removed item is discarded.
            _Cache.TryRemove(key, out var cacheItem);
            return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
        }

        protected override Task ClearCache(CancellationToken? cancellationToken)
        {
            _Cache.Clear();
            return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
        }
    }
}
