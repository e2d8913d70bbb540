/*
 * Maps a data-model geo coordinate to a BTA Geolocation by copying latitude and longitude into a
 * new object; the mapping is reachable only through the explicitly implemented interface.
 */
using Bellelin.Core;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class GeoCoordinateConverter : IConverter<DataModel.IGeoCoordinate, BTA.Model.Geolocation>
    {
		#region private methods
		BTA.Model.Geolocation IConverter<DataModel.IGeoCoordinate, BTA.Model.Geolocation>.Convert(DataModel.IGeoCoordinate source)
		{
			return new BTA.Model.Geolocation()
			{
				Latitude = source.Latitude,
				Longitude = source.Longitude
			};
		}
		#endregion
	}
}
