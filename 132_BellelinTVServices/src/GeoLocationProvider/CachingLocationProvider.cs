/*
 * Caches one geo coordinate from a wrapped provider and reuses it until a set time span has
 * passed, using an injected time service as its clock. Each call reads the time, then calls the
 * wrapped provider only when nothing is cached or the cache has expired.
 */
using Selberio.Core;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using System;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.Core.DecoratorPattern;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;
using Bellelin.Core.TimeServices;
using System.Threading;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class CachingLocationProvider : IReadOnlyGeoLocationProvider
    {
        private readonly IReadOnlyGeoLocationProvider _DecoratedProvider;
        private readonly IReadOnlyTimeService<Task<DateTime>> _ReadOnlyTimeService;
        private readonly TimeSpan _CacheTime;
        private IGeoCoordinate _GeoCooordinate;

        protected virtual IReadOnlyGeoLocationProvider DecoratedProvider
        {
            get
            {
                return _DecoratedProvider;
            }
        }

        public virtual DateTime _LocationFetchedAt { get; set; }

        public CachingLocationProvider(TimeSpan cacheTime, IReadOnlyTimeService<Task<DateTime>> readOnlyTimeService, IReadOnlyGeoLocationProvider decoratedProvider)
        {
            _ReadOnlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException(nameof(readOnlyTimeService));
            _DecoratedProvider = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
            _GeoCooordinate = null;
            _LocationFetchedAt = DateTime.MinValue;
            _CacheTime = cacheTime;
        }

        Task<IGeoCoordinate> IReadOnlyGeoLocationProvider.GetGeoLocation()
        {
            // Interface callers pass no cancellation token, so neither cancellation check can fire
            // for them.
            return GetGeoLocation(null);
        }

        protected virtual async Task<IGeoCoordinate> GetGeoLocation(CancellationToken? cancellationToken)
        {
            var currentDate = await _ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);
            var span = currentDate - _LocationFetchedAt;

            cancellationToken?.ThrowIfCancellationRequested();

            // Expiry is strict: with a five-minute cache time, a coordinate fetched at minute 0 is
            // reused at minute 5 and refetched at minute 6. A null result is stored but forces a
            // refetch on the next call.
            if(_GeoCooordinate == null || _CacheTime < span)
            {
                var geoLocation = await DecoratedProvider.GetGeoLocation().ConfigureAwait(false);

                // Cancelling during the fetch discards its result; the cache and its timestamp
                // keep their previous values.
                cancellationToken?.ThrowIfCancellationRequested();

                _GeoCooordinate = geoLocation;
                _LocationFetchedAt = currentDate;
            }

            return _GeoCooordinate;
        }
    }
}
