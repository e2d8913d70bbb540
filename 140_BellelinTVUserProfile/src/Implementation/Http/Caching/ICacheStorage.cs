/*
 * Declares an asynchronous cache keyed by strings. Callers can read, store or remove one item by
 * key, list all keys or items, clear everything and ask for the current total size.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    internal interface ICacheStorage
    {
        Task<CacheItem> TryGetFromCache(string key, CancellationToken? token = null);
        Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? token = null);
        Task RemoveFromCache(string key, CancellationToken? token = null);

        Task<IEnumerable<string>> GetCacheKeys(CancellationToken? token = null);
        Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? token = null);
        Task ClearCache(CancellationToken? token = null);
        /// <summary>
        /// Returned as an unsigned 64-bit value; the unit is left to the implementation.
        /// </summary>
        Task<ulong> GetCurrentCacheSize(CancellationToken? token = null);
    }
}
