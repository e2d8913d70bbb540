using System;
using System.Threading;
using System.Threading.Tasks;

using BATModels = Bellelin.BTA.Model;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.TV.Application.Converters;

namespace Bellelin.TV.Application.Providers.GeoLocation
{
    /// <summary>
    /// Provides the geolocation for the BTA service in the format the BTA client expects.
    /// </summary>
    internal sealed class BTAGeolocationProvider : BaseValueProvider<BATModels.Geolocation>
    {
        #region Fields

        /// <summary>
        /// Both dependencies are set once in the constructor and never replaced, so every call uses
        /// the same provider and converter.
        /// </summary>
        private readonly IReadOnlyGeoLocationProvider _GeoLocationProvider;
        private readonly IConverter<IGeoCoordinate, BATModels.Geolocation> _GeoCoordinateToGeolocationConverter;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a provider for the BTA service geolocation.
        /// </summary>
        /// <param name="geoLocationProvider">The provider of the device geolocation.</param>
        public BTAGeolocationProvider(IReadOnlyGeoLocationProvider geoLocationProvider)
            : this(
                  geoLocationProvider,
                  GeoCoordinateToGeolocationConverter.Instance)
        {
        }

        /// <summary>
        /// Initializes a provider for the BTA service geolocation.
        /// </summary>
        /// <param name="geoLocationProvider">The provider of the device geolocation.</param>
        /// <param name="geoCoordinateToGeolocationConverter">The converter from a geo coordinate to the BTA geolocation.</param>
        private BTAGeolocationProvider(
            IReadOnlyGeoLocationProvider geoLocationProvider,
            IConverter<IGeoCoordinate, BATModels.Geolocation> geoCoordinateToGeolocationConverter)
        {
            // Null checks run here rather than at first use, so a missing dependency fails at
            // construction instead of inside an awaited call.
            _GeoLocationProvider = geoLocationProvider ?? throw new ArgumentNullException(nameof(geoLocationProvider));
            _GeoCoordinateToGeolocationConverter = geoCoordinateToGeolocationConverter ?? throw new ArgumentNullException(nameof(geoCoordinateToGeolocationConverter));
        }

        #endregion Constructors

        #region BaseValueProvider<Geolocation> Members

        /// <summary>
        /// Returns the geolocation for the current device for the BTA service.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <returns>Returns the geolocation for the current device for the BTA service.</returns>
        protected override async Task<BATModels.Geolocation> GetValue(CancellationToken? cancellationToken)
        {
            // The coordinate is awaited without resuming on the captured context; the conversion
            // below does not depend on the calling thread.
            var geoCoordinate = await _GeoLocationProvider.GetGeoLocation().ConfigureAwait(continueOnCapturedContext: false);

            // Whatever the location provider returns, including null, is handed to the converter
            // unchanged; handling of a missing coordinate rests with the converter.
            var value = _GeoCoordinateToGeolocationConverter.Convert(geoCoordinate);

            return value;
        }

        #endregion BaseValueProvider<Geolocation> Members
    }
}
