using Bellelin.Core;
using PT_TV_BTA_BM = Bellelin.BTA.Model;

using PT_TV_DC = Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Convert a coordinate (for example latitude - longitude) from <see cref="PT_TV_DC.IGeoCoordinate"/> to <c>PT_TV_BTA_BM.Geolocation</c>
    /// </summary>
    public class GeoCoordinateConverter : IConverter<PT_TV_DC.IGeoCoordinate, PT_TV_BTA_BM.Geolocation>
    {
        /// <summary>
        /// Converts a coordinate object to a BTA <see cref="PT_TV_BTA_BM.Geolocation"/> object.
        /// </summary>
        /// <param name="source">
        /// The source coordinate object we want to convert.
        /// </param>
        /// <returns>
        /// A BTA Geolocation or <c>null</c> when paramter source is <c>null</c>.
        /// </returns>
        PT_TV_BTA_BM.Geolocation IConverter<PT_TV_DC.IGeoCoordinate, PT_TV_BTA_BM.Geolocation>.Convert(PT_TV_DC.IGeoCoordinate source)
        {
            // Only latitude and longitude are copied; any other coordinate data is dropped.
            if (source == null)
            {
                return null;
            }

            return new PT_TV_BTA_BM.Geolocation
            {
                Latitude = source.Latitude,
                Longitude = source.Longitude
            };
        }
    }
}
