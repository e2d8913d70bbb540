/*
 * Copies latitude and longitude from a data-model coordinate into the geolocation type of the
 * namespace aliased as BTA_Model; a null coordinate converts to null.
 */
using BTA_Model = Bellelin.BTA.Model;
using DataModel = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Application.Converters.Instrumentation
{
    public class GeoLocationConverter : IConverter<global::Bellelin.TV.DataModel.IGeoCoordinate, BTA_Model.Geolocation>
    {
        BTA_Model.Geolocation IConverter<global::Bellelin.TV.DataModel.IGeoCoordinate, BTA_Model.Geolocation>.Convert(global::Bellelin.TV.DataModel.IGeoCoordinate source)
        {
            if (source == null)
            {
                return null;
            }

            return new BTA_Model.Geolocation
            {
                Latitude = source.Latitude,
                Longitude = source.Longitude,
            };
        }
    }
}
