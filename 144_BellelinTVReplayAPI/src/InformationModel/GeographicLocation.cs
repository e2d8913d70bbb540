/*
 * A latitude and longitude pair checked against fixed ranges on construction, so an instance holds
 * only values that passed the check. Every instance shares the two static range objects.
 */
using System;
using Bellelin.Core.Range;

namespace Bellelin.TVReplay.API.InformationModel
{
    public class GeographicLocation
    {
        private static readonly IBoundsCheckableRange<double> LatitudeCheckableRange =
            new ComparableBoundsCheckableRange<double>(-90.0, 90.0, true, true);

        private static readonly IBoundsCheckableRange<double> LongitudeCheckableRange =
            new ComparableBoundsCheckableRange<double>(-180.0, 180.0, true, true);

        public GeographicLocation(double latitude, double longitude)
        {
            // Latitude is checked first, so (100, 200) throws for latitude, while (45, 200) passes
            // latitude and then throws for longitude.
            if (!LatitudeCheckableRange.IsWithinRange(latitude))
            {
                throw new ArgumentOutOfRangeException(nameof(latitude));
            }

            Latitude = latitude;

            if (!LongitudeCheckableRange.IsWithinRange(longitude))
            {
                throw new ArgumentOutOfRangeException(nameof(longitude));
            }

            Longitude = longitude;
        }

        public virtual double Longitude { get; }
        public virtual double Latitude { get; }
    }
}
