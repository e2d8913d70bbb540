/*
 * Combines an in-memory store and a persistent store into one cache by sending every operation to
 * both of them. Writes, removals and clears run against both stores concurrently and complete when
 * both finish. Key and item listings are merged without duplicates, and sizes are added. Reads
 * query both stores at once and prefer the in-memory result. A hit found only in the persistent
 * store is copied back into memory, so later reads of that key are served there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Equality;

namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    internal class DispatchingCacheStorage : BaseCacheStorage
    {
        public DispatchingCacheStorage(InMemoryCacheStorage volatileCache, PersistentCacheStorage persistentCache)
        {
            VolatileCache = volatileCache ?? throw new System.ArgumentNullException(nameof(volatileCache));
            PersistentCache = persistentCache ?? throw new System.ArgumentNullException(nameof(persistentCache));
        }

        public ICacheStorage VolatileCache { get; }
        public ICacheStorage PersistentCache { get; }

        protected override async Task<ulong> GetCurrentCacheSize(CancellationToken? cancellationToken)
        {
            // Both size queries start before either is awaited, so they run concurrently. A key
            // held by both stores contributes to both terms of the sum.
            var volatileCacheSizeTask = VolatileCache.GetCurrentCacheSize(cancellationToken);
            var persistentCacheSizeTask = PersistentCache.GetCurrentCacheSize(cancellationToken);

            await Task.WhenAll(volatileCacheSizeTask, persistentCacheSizeTask).ConfigureAwait(continueOnCapturedContext: false);

            return volatileCacheSizeTask.Result + persistentCacheSizeTask.Result;
        }

        protected override async Task<IEnumerable<string>> GetCacheKeys(CancellationToken? cancellationToken)
        {
            var volatileKeysTask = VolatileCache.GetCacheKeys(cancellationToken);
            var persistentKeysTask = PersistentCache.GetCacheKeys(cancellationToken);

            await Task.WhenAll(volatileKeysTask, persistentKeysTask).ConfigureAwait(continueOnCapturedContext: false);

            // Union drops duplicate keys by string equality, so volatile {a, b} and persistent {b,
            // c} give {a, b, c}.
            var cacheKeys = 
                volatileKeysTask.Result
                .Union(persistentKeysTask.Result)
                .ToList(); // NOTE: Materialize (insta eval)

            return cacheKeys;
        }

        protected override Task ClearCache(CancellationToken? cancellationToken)
        {
            var volatileCacheClearTask = VolatileCache.ClearCache(cancellationToken);
            var persistentCacheClearTask = PersistentCache.ClearCache(cancellationToken);

            return Task.WhenAll(volatileCacheClearTask, persistentCacheClearTask);
        }

        /// <summary>
        /// Two items count as the same entry when they are the same reference, or when both are
        /// non-null with equal Key. The hash comes from Key and is 0 when the item or its key is
        /// null, which keeps it consistent with that equality rule.
        /// </summary>
        private static readonly IEqualityComparer<CacheItem> CacheItemEqualityComparer = new EqualityComparerViaDelegates<CacheItem>(
            (x, y) => (ReferenceEquals(x, y) || (!ReferenceEquals(x, null) && !ReferenceEquals(y, null) && (x.Key == y.Key))),
            (o) => (o?.Key?.GetHashCode()).GetValueOrDefault());

        protected override async Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? cancellationToken)
        {
            var volatileCacheItemsTask = VolatileCache.GetCachedItems(cancellationToken);
            var persistentCacheItemsTask = PersistentCache.GetCachedItems(cancellationToken);

            await Task.WhenAll(volatileCacheItemsTask, persistentCacheItemsTask).ConfigureAwait(continueOnCapturedContext: false);

            // Union yields the first sequence's items before the second's, so when both stores
            // hold an item with the same key, the in-memory copy is the one returned.
            var cacheItems =
                volatileCacheItemsTask.Result
                .Union(persistentCacheItemsTask.Result, CacheItemEqualityComparer)
                .ToList(); // NOTE: Materialize

            return cacheItems;
        }

        protected override Task RemoveFromCache(string key, CancellationToken? cancellationToken)
        {
            var volatileCacheRemoveTask = VolatileCache.RemoveFromCache(key, cancellationToken);
            var persistentCacheRemoveTask = PersistentCache.RemoveFromCache(key, cancellationToken);

            return Task.WhenAll(volatileCacheRemoveTask, persistentCacheRemoveTask);
        }

        protected override async Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken)
        {
            var volatileCache = VolatileCache;

            // Both lookups start together so that the persistent read is already under way if
            // memory misses; a null result from either store means a miss.
            var volatileCacheTask = volatileCache.TryGetFromCache(key, cancellationToken);
            var persistentCacheTask = PersistentCache.TryGetFromCache(key, cancellationToken);

            var cacheItem = await volatileCacheTask.ConfigureAwait(continueOnCapturedContext: false);
            
            if (cacheItem == null)
            {
                // The persistent result is used only after an in-memory miss.
                cacheItem = await persistentCacheTask.ConfigureAwait(continueOnCapturedContext: false);

                if (cacheItem != null)
                {
                    // Promotes the persistent hit into memory so the next read of this key is
                    // served from there; the read does not wait for that write to finish.
                    volatileCache.StoreInCache(key, cacheItem, cancellationToken); // Fire and forget
                }
            }

            return cacheItem;
        }

        protected override Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken)
        {
            // Writing to both stores lets either one serve the key later. The returned task
            // finishes when both writes finish and faults if either write fails.
            var volatileCacheTask = VolatileCache.StoreInCache(key, cacheItem, cancellationToken);
            var persistentCacheTask = PersistentCache.StoreInCache(key, cacheItem, cancellationToken);

            return Task.WhenAll(volatileCacheTask, persistentCacheTask);
        }
    }
}
