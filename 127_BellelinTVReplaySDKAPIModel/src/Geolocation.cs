/*
 * Validates and holds a latitude and longitude pair. The constructor checks each coordinate with
 * overridable bound checks backed by shared ranges, -90 to 90 for latitude and -180 to 180 for
 * longitude, and throws ArgumentOutOfRangeException at the first failing coordinate.
 */
using Bellelin.Core.Range;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class Geolocation
    {
        private static readonly IBoundsCheckableRange<double> LatitudeValidRangeCheck = new ComparableBoundsCheckableRange<double>(-90d, 90d, true, true);
        private static readonly IBoundsCheckableRange<double> LongitudeValidRangeCheck = new ComparableBoundsCheckableRange<double>(-180d, 180d, true, true);

        public Geolocation(double latitude, double longitude)
        {
            // Latitude is checked first, so when both values are bad the exception names latitude,
            // e.g. (100, 200) reports latitude.
            if (!IsLatitudeValueWithinBounds(latitude))
            {
                throw new System.ArgumentOutOfRangeException(nameof(latitude));
            }

            Latitude = latitude;

            if (!IsLongitudeValueWithinBounds(longitude))
            {
                throw new System.ArgumentOutOfRangeException(nameof(longitude));
            }

            Longitude = longitude;
        }

        /// <summary>
        /// Virtual so a subclass can change the accepted range; the base constructor calls it
        /// before the subclass constructor body has run, so an override must not rely on subclass
        /// fields set there.
        /// </summary>
        protected virtual bool IsLatitudeValueWithinBounds(double lat)
        {
            return LatitudeValidRangeCheck.IsWithinRange(lat);
        }

        protected virtual bool IsLongitudeValueWithinBounds(double lon)
        {
            return LongitudeValidRangeCheck.IsWithinRange(lon);
        }


        public virtual double Latitude { get; }
        public virtual double Longitude { get; }
    }
}
