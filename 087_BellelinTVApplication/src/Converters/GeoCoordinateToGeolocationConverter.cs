/*
 * A single shared converter turns a data-model geo coordinate into a BTA Geolocation, copying
 * Latitude and Longitude. Null input returns null. The private constructor leaves the static
 * Instance as the only object.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
	internal sealed class GeoCoordinateToGeolocationConverter : BaseConverter<Bellelin.TV.DataModel.IGeoCoordinate, Geolocation>
	{
		private GeoCoordinateToGeolocationConverter()
		{}

		protected override Geolocation Convert(IGeoCoordinate source)
		{
			if (source == null)
			{
				return null;
			}

			return new Geolocation {
				Latitude = source.Latitude, 
				Longitude = source.Longitude
			};
		}

		public static readonly GeoCoordinateToGeolocationConverter Instance = new GeoCoordinateToGeolocationConverter();
	}
}
