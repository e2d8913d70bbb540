/*
 * Wraps another read-only geolocation provider and reuses its last coordinate for a fixed cache
 * time. Each request reads the current time from the injected time service and asks the wrapped
 * provider again only when nothing is cached or more than the cache time has passed since the last
 * fetch; the new coordinate and that same timestamp then replace the cached pair.
 */
using Bellelin.Core.TimeServices;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class CachingLocationProvider : IReadOnlyGeoLocationProvider
    {
        public virtual DateTime _LocationFetchedAt { get; set; }

        private readonly IReadOnlyGeoLocationProvider _DecoratedProvider;
        private readonly IReadOnlyTimeService<Task<DateTime>> _ReadOnlyTimeService;
        private readonly TimeSpan _CacheTime;
        private IGeoCoordinate _GeoCooordinate;

        protected virtual IReadOnlyGeoLocationProvider DecoratedProvider
        {
            get { return _DecoratedProvider; }
        }

        public CachingLocationProvider(TimeSpan cacheTime, IReadOnlyTimeService<Task<DateTime>> readOnlyTimeService, IReadOnlyGeoLocationProvider decoratedProvider)
        {
            _ReadOnlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException("readOnlyTimeService");
            _DecoratedProvider = decoratedProvider ?? throw new ArgumentNullException("decoratedProvider");
            _GeoCooordinate = null;
            _LocationFetchedAt = DateTime.MinValue;
            _CacheTime = cacheTime;
        }

        Task<IGeoCoordinate> IReadOnlyGeoLocationProvider.GetGeoLocation()
        {
            // The interface entry point passes no token, so neither cancellation check can fire.
            return GetGeoLocation(null);
        }

        protected virtual async Task<IGeoCoordinate> GetGeoLocation(CancellationToken? cancellationToken)
        {
            var getCurrentTimeStampResult = await _ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);

            var cacheTimeElapsed = getCurrentTimeStampResult - _LocationFetchedAt;

            cancellationToken?.ThrowIfCancellationRequested();

            // Example: with a 5-minute cache time and a fetch at 10:00, a call at 10:05 reuses the
            // coordinate because 5 minutes is not greater than the cache time, while 10:05:01
            // refetches. A null result from the wrapped provider is cached and forces a refetch
            // next call.
            if (_GeoCooordinate == null || _CacheTime < cacheTimeElapsed)
            {
                var geoLocationResult = await DecoratedProvider.GetGeoLocation().ConfigureAwait(false);

                // Cancelling after the wrapped fetch discards its result and leaves the cached
                // pair unchanged.
                cancellationToken?.ThrowIfCancellationRequested();

                _GeoCooordinate = geoLocationResult;
                _LocationFetchedAt = getCurrentTimeStampResult;
            }

            return _GeoCooordinate;
        }
    }
}
