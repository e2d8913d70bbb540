/*
 * Represents the "Geolocation" HTTP header, mapping its field value to and from a
 * latitude/longitude pair. Writing a value stores it as "geo:lat,lon" in invariant culture, and
 * reading parses the first comma-separated pair of numbers back out.
 */
using System;
using System.Text.RegularExpressions;
using Bellelin.BTA.Model;
using System.Globalization;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.HTTP
{
    internal class GeolocationHeader : HttpHeader
    {
        public const String Name = "Geolocation";

        public GeolocationHeader() : this(null)
        {
        }

        public GeolocationHeader(String fieldValue) : base(Name, fieldValue)
        {
            // The base header is told it has no meaning in response messages.
            this.HasMeaningInResponseMessage = false;
        }

        public virtual Geolocation Geolocation
        {
            get
            {
                var fieldValue = this.FieldValue;

                // `Regex.Match` never returns `null`, so `match` is non-null whenever a value
                // exists; on a failed match the groups are empty and the parses below fail. For
                // example, "geo:51.5,-0.12" matches at "51.5,-0.12", giving 51.5 and -0.12.
                var match = fieldValue != null ? _GeolocationRegex.Match(fieldValue) : null;

                if (match != null)
                {
                    if (Double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                        && Double.TryParse(match.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                    {
                        return new Geolocation
                        {
                            Latitude = latitude,
                            Longitude = longitude
                        };
                    }
                }

                // A missing value, a value with no comma, or text that does not parse as numbers
                // all yield `null`.
                return null;
            }
            // The invariant culture keeps '.' as the decimal separator, so the getter's regex can
            // read the value back; assigning `null` clears the field.
            set => this.FieldValue = value != null ? String.Format(CultureInfo.InvariantCulture, "geo:{0},{1}", value.Latitude, value.Longitude) : null;
        }

        private Regex _GeolocationRegex = new Regex(@"(-?[0-9.]*),(-?[0-9.]*)");
    }
}
