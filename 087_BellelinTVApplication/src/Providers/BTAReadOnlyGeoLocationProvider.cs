/*
 * Adapts the application's geolocation provider to the BTA geolocation interfaces. Every entry
 * point awaits the inner provider's current location and runs it through a converter from the
 * application coordinate type to the BTA Geolocation type. The single-argument constructor
 * supplies a default GeoLocationConverter, and both dependencies must be non-null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Application.Converters;
using Bellelin.BTA.Model;
using ITVGeoCoordinate = Bellelin.TV.DataModel.IGeoCoordinate;
using IBTAGeoCoordinate = Bellelin.BTA.Model.Geolocation;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// An adapter around <see cref="IReadOnlyGeoLocationProvider" />.
	/// Serves to wrap our own IReadOnlyGeoLocationProvider around the proper format for BTA.
	/// </summary>
	public class BTAReadOnlyGeoLocationProvider : Bellelin.BTA.Bridge.Services.TaskBased.IReadOnlyGeoLocationProvider, IValueProvider<Geolocation>, Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>
	{
		protected IReadOnlyGeoLocationProvider _GeoLocationProvider;

		protected IConverter<ITVGeoCoordinate, IBTAGeoCoordinate> _GeoConverter;

		public BTAReadOnlyGeoLocationProvider( IReadOnlyGeoLocationProvider geoLocationProvider )
			: this( geoLocationProvider, new GeoLocationConverter() )
		{
			// intentionally left blank
		}

		public BTAReadOnlyGeoLocationProvider( IReadOnlyGeoLocationProvider geoLocationProvider, IConverter<ITVGeoCoordinate, IBTAGeoCoordinate> geoLocationConverter )
		{
			_GeoLocationProvider = geoLocationProvider ?? throw new ArgumentNullException( nameof(geoLocationProvider) );
			_GeoConverter = geoLocationConverter ?? throw new ArgumentNullException( nameof(geoLocationConverter) );
		}

		protected virtual async Task<IBTAGeoCoordinate> GetValue( CancellationToken? token )
		{
			// ConfigureAwait(false) lets the conversion after the await run without resuming on
			// the caller's synchronization context.
			var loc = await _GeoLocationProvider.GetGeoLocation().ConfigureAwait( false );

			return _GeoConverter.Convert( loc );
		}

		[Obsolete( "2019-02-11 Use the interface api's" )]
		public virtual Task<IBTAGeoCoordinate> GetCurrentGeoLocation()
			=> this.GetValue( null );

		/// <summary>
		/// Both interface shapes route to the one protected GetValue, so a subclass overrides a
		/// single method. The parameterless form passes a null token.
		/// </summary>
		Task<Geolocation> IValueProvider<Geolocation>.GetValue( CancellationToken? token )
			=> this.GetValue( token );

		Task<Geolocation> Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>.GetValue()
			=> this.GetValue( null );
	}
}
