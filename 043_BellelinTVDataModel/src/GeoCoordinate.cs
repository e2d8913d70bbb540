/*
 * Mutable latitude and longitude pair with no range checks on either value.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DataModel {
    public class GeoCoordinate : IGeoCoordinate {
        #region IGeoCoordinate Members

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        #endregion
    }
}
