/*
 * Adapts a geo location service to the read-only provider interface by passing each request
 * straight to that service and returning its task unchanged.
 */
using Selberio.Core;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using System;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.Core.DecoratorPattern;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class ReadOnlyLocationProvider : IReadOnlyGeoLocationProvider
    {
        protected virtual IGeoLocationService _GeoLocationService { get; }

        public ReadOnlyLocationProvider(IGeoLocationService geoLocationService)
        {
            _GeoLocationService = geoLocationService ?? throw new ArgumentNullException(nameof(geoLocationService));
        }

        protected virtual Task<IGeoCoordinate> GetGeoLocation()
        {
            return _GeoLocationService.GetGeoLocation();
        }

        /// <summary>
        /// Routing through the protected virtual method lets a derived class change the lookup for
        /// callers using the interface.
        /// </summary>
        Task<IGeoCoordinate> IReadOnlyGeoLocationProvider.GetGeoLocation()
        {
            return GetGeoLocation();
        }
    }
}
