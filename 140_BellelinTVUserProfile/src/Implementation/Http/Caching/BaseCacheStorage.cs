/*
 * Routes each ICacheStorage call through an explicit interface member to a protected member of the
 * same name, so that callers reach a storage only through the interface while subclasses supply
 * the actual keeping, lookup and removal of items. Only the cache size has a default, and it is
 * derived from the items the subclass returns.
 */
namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Abstract implementation of the <see cref="ICacheStorage"/> interface.
    /// </summary>
    internal abstract class BaseCacheStorage : ICacheStorage
    {
        /// <summary>
        /// Explicit members keep these operations off the public surface of the class, leaving the
        /// protected overrides as the single place where behaviour is defined.
        /// </summary>
        Task<ulong> ICacheStorage.GetCurrentCacheSize(CancellationToken? token) => this.GetCurrentCacheSize(token);

        Task<IEnumerable<CacheItem>> ICacheStorage.GetCachedItems(CancellationToken? token) => this.GetCachedItems(token);

        Task<IEnumerable<string>> ICacheStorage.GetCacheKeys(CancellationToken? token) => this.GetCacheKeys(token);

        Task ICacheStorage.ClearCache(CancellationToken? token) => this.ClearCache(token);

        Task ICacheStorage.StoreInCache(string key, CacheItem cacheItem, CancellationToken? token) => this.StoreInCache(key, cacheItem, token);

        Task<CacheItem> ICacheStorage.TryGetFromCache(string key, CancellationToken? token) => this.TryGetFromCache(key, token);

        Task ICacheStorage.RemoveFromCache(string key, CancellationToken? token) => this.RemoveFromCache(key, token);

        /// <inheritdoc/>
        protected abstract Task<IEnumerable<CacheItem>> GetCachedItems(CancellationToken? token);

        /// <inheritdoc/>
        protected abstract Task<IEnumerable<string>> GetCacheKeys(CancellationToken? token);

        /// <inheritdoc/>
        protected abstract Task ClearCache(CancellationToken? token);

        /// <inheritdoc/>
        protected abstract Task StoreInCache(string key, CacheItem cacheItem, CancellationToken? token);

        /// <inheritdoc/>
        protected abstract Task<CacheItem> TryGetFromCache(string key, CancellationToken? token);

        /// <inheritdoc/>
        protected abstract Task RemoveFromCache(string key, CancellationToken? token);

        /// <inheritdoc/>
        protected virtual async Task<ulong> GetCurrentCacheSize(CancellationToken? token)
        {
            // The size is computed from the full item list, so it costs one enumeration of every
            // item a subclass returns.
            var cacheItems = await this.GetCachedItems(token).ConfigureAwait(false);
            // Enumerable.Sum has no ulong overload, so each Size is summed as long and the total
            // is cast back, for example 100 and 250 give 350.
            return (ulong)cacheItems.Sum(i => (long)i.Size);
        }
    }
}
