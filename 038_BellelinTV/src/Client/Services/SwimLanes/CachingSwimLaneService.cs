using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    /// <summary>
    /// Extension of <see cref="ISwimLaneService"/> that implements client side caching
    /// </summary>
    public class CachingSwimLaneService : ISwimLaneService
    {
        #region Properties

        /// <summary>
        /// The decorated object.
        /// </summary>
        protected virtual ISwimLaneService DecoratedObject { get; }

        /// <summary>
        /// Default cache duration for client swim lanes. SwimLanes do not have a 'MinCacheDuration'
        /// property to determine how long to keep their items in memory.
        /// </summary>
        protected virtual TimeSpan DefaultClientCacheTime { get; } = TimeSpan.FromMinutes(5.0);

        /// <summary>
        /// Keyed by lane Id. Entries are only ever replaced, never removed, so the cache grows with
        /// the number of distinct lanes.
        /// </summary>
        private readonly ConcurrentDictionary<string, CacheEntry> _Cache =
            new ConcurrentDictionary<string, CacheEntry>();

        #endregion

        #region Constructors

        /// <param name="decoratedObject">The object to decorate</param>
        public CachingSwimLaneService(ISwimLaneService decoratedObject)
        {
            // No null check is made here, unlike the other decorators.
            DecoratedObject = decoratedObject;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Forwards all calls, no caching when getting access points for now
        /// </summary>
        Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(
            CancellationToken? token)
        {
            return DecoratedObject.GetAccessPoints(token);
        }

        /// <inheritdoc />
        async Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(
            ISwimLane swimLaneParam, CancellationToken? token)
        {
            // Looks through decorators to find the concrete SwimLane, and gives null if there
            // isn't one. Even then, the null is what gets forwarded to the decorated service
            // below.
            var swimLane = swimLaneParam.ConvertDecorating<ISwimLane, SwimLane>();
            if (swimLane != null && CanUseCache(swimLane, out var cache))
                return new DomainModelResult<IList<ISwimLaneItem>>(cache.Items);

            var result =
                await DecoratedObject.GetSwimLaneItems(swimLane, token).ConfigureAwait(false);

            // Every fetch that returned items is stored, even one the cache could not have served, and
            // it replaces the previous entry. A new entry's age starts at the moment it is stored.
            if (swimLaneParam.Id != null && result?.Result != null)
            {
                var newCache = new CacheEntry {Items = result.Result};
                _Cache.AddOrUpdate(swimLaneParam.Id, newCache, (swim, oldCache) => newCache);
            }

            return result;
        }

        /// <summary>
        /// A cached entry can be used while its age is below the lane's MinCacheDuration. For
        /// example, if the entry was stored at 10:00 and the duration is 3 minutes, it is valid
        /// until 10:03. A zero duration on a server lane means the cache is never used.
        /// </summary>
        private bool CanUseCache(SwimLane swimLane, out CacheEntry cache)
        {
            // The Id is read before the null check, so a null lane throws here before the check is
            // reached.
            var id = swimLane.Id;

            if (swimLane == null || id == null)
            {
                cache = null;
                return false;
            }

            _Cache.TryGetValue(swimLane.Id, out cache);

            var time = swimLane.Data.MinCacheDuration;

            // if we do not have a MinCacheDuration time set and this is a client type swim lane,
            // set the minimum cache time to default.
            if (time == TimeSpan.Zero && swimLane.IsClientType)
                time = DefaultClientCacheTime;

            // The comparison is strict, so an entry is expired at exactly DateAdded plus the
            // duration. Local wall-clock time is used.
            return cache != null
                   && DateTime.Now < cache.DateAdded + time;
        }

        internal class CacheEntry
        {
            public IList<ISwimLaneItem> Items;
            /// <summary>
            /// Set when the entry is created, which is when the fetched result is stored.
            /// </summary>
            public DateTime DateAdded = DateTime.Now;
        }
        #endregion
    }
}
