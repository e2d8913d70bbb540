/*
 * Holds a latitude and longitude as doubles, with no range checks.
 */
namespace Bellelin.TV.DataModel
{
    public class GeoCoordinate : IGeoCoordinate
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
