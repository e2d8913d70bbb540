/*
 * Maps a TV data-model coordinate to the model Geolocation by copying latitude and longitude into
 * a new instance; a null source converts to null.
 */
using System;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Geolocation = Bellelin.BTA.Model.Geolocation;

namespace Bellelin.TV.Application.Converters
{
    public partial class GeoLocationConverter
    : IConverter<global::Bellelin.TV.DataModel.IGeoCoordinate, Geolocation>
    {
        Geolocation IConverter<global::Bellelin.TV.DataModel.IGeoCoordinate, Geolocation>.Convert(global::Bellelin.TV.DataModel.IGeoCoordinate source)
        {
            // Returning null early lets callers convert optional coordinates without checking
            // first.
            if(source == null)
            {
                return null;
            }

            var returnValue = new Geolocation 
            { 
                Latitude = source.Latitude, 
                Longitude = source.Longitude 
            };

            return returnValue;
        }
    }
}
