/*
 * Adapts a geolocation service to the read-only provider interface by forwarding each request to
 * it unchanged; the explicit interface method calls a protected virtual method, so a subclass can
 * change the lookup by overriding that method.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class ReadOnlyLocationProvider : IReadOnlyGeoLocationProvider
    {
        protected virtual IGeoLocationService _GeoLocationService { get; }

        public ReadOnlyLocationProvider(IGeoLocationService geoLocationService)
        {
            _GeoLocationService = geoLocationService ?? throw new ArgumentNullException("geoLocationService");
        }

        protected virtual Task<IGeoCoordinate> GetGeoLocation()
        {
            return _GeoLocationService.GetGeoLocation();
        }

        Task<IGeoCoordinate> IReadOnlyGeoLocationProvider.GetGeoLocation()
        {
            return GetGeoLocation();
        }
    }
}
