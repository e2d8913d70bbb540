/*
 * Gets the device's geolocation from a geo location provider and converts the returned coordinate
 * into a Geolocation. Every public entry point routes into the protected virtual GetValue: the
 * obsolete GetCurrentGeoLocation and both explicit GetValue implementations. Overriding GetValue
 * therefore changes all of them at once. The single-argument constructor supplies a
 * GeoLocationConverter as the default converter.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BTAReadOnlyGeoLocationProvider : Bellelin.BTA.Bridge.Services.TaskBased.IReadOnlyGeoLocationProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation>, Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>
    {
        #region Fields

        /// <summary>
        /// Geo location provider for TV API
        /// </summary>
        protected IReadOnlyGeoLocationProvider _GeoLocationProvider;
        /// <summary>
        /// Converter TV API <-> DM
        /// </summary>
        protected IConverter<IGeoCoordinate, Geolocation> _GeoConverter;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BTAReadOnlyGeoLocationProvider(IReadOnlyGeoLocationProvider geoLocationProvider) : this(geoLocationProvider, new GeoLocationConverter())
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="geoLocationConverter">TV API GeoCoordinate -> DM Location converter</param>
        public BTAReadOnlyGeoLocationProvider(IReadOnlyGeoLocationProvider geoLocationProvider, IConverter<IGeoCoordinate, Geolocation> geoLocationConverter)
        {
            // Both dependencies are required. A null argument fails at construction rather than at
            // the first lookup.
            _GeoLocationProvider = geoLocationProvider ?? throw new ArgumentNullException(nameof(geoLocationProvider));
            _GeoConverter = geoLocationConverter ?? throw new ArgumentNullException(nameof(geoLocationConverter));
        }

        #endregion

        #region Implementation of IValueProvider

        /// <summary>
        /// Gets the device's <see cref="Geolocation"/>
        /// </summary>
        protected virtual async Task<Geolocation> GetValue(CancellationToken? token)
        {
            // The token parameter is neither checked nor forwarded, so cancelling it has no effect
            // on this lookup.
            IGeoCoordinate geo = await _GeoLocationProvider.GetGeoLocation()
                .ConfigureAwait(false);

            // The converter receives whatever coordinate the provider returned. Any handling of a
            // missing coordinate is up to the converter.
            return _GeoConverter.Convert(geo);
        }

        #endregion

        #region Implementation of IGeoLocationProvider

        /// <summary>
        /// Still callable. It behaves exactly like GetValue without a token.
        /// </summary>
        [Obsolete("2019-02-11 Use the interface api's")]
        public virtual Task<Geolocation> GetCurrentGeoLocation() => GetValue(null);

        #endregion

        #region Explicit

        /// <summary>
        /// Passes the caller's token through to the shared GetValue.
        /// </summary>
        Task<Geolocation> Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation>.GetValue(CancellationToken? token) => GetValue(token);

        /// <summary>
        /// The parameterless interface form always supplies a null token.
        /// </summary>
        Task<Geolocation> Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>.GetValue() => GetValue(null);

        #endregion
    }
}
