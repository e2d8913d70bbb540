using System.Globalization;
using System.Text.RegularExpressions;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.HTTP
{
    /// <summary>
    /// Geolocation Header containing the geolocation of the User. It has a special parsing method.
    /// </summary>
    public class GeolocationHeader : HttpHeader
    {
        /// Header name
        public const string Name = "Geolocation";

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GeolocationHeader() : this(null)
        {
        }

        /// <summary>
        /// Constructor with initialization of the header parameters.
        /// </summary>
        /// <param name="fieldValue">Value of the geolocation to initialize.</param>
        public GeolocationHeader(string fieldValue) : base(Name, fieldValue)
        {
            // This header is used on requests; the flag marks it as carrying no meaning when found
            // in a response.
            HasMeaningInResponseMessage = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Geolocation of the user. It has a special parsing method.
        ///
        /// The geolocation of the user given by BTA in the GET parameter is parsed by a Regex.
        ///
        /// <p>
        /// <b>Note</b>: the <see cref="HttpHeader.FieldValue">FieldValue</see> will be parsed with a Regular Expression.
        /// </p>
        /// </summary>
        public virtual Geolocation Geolocation
        {
            get
            {
                string value = FieldValue;
                // The pattern takes the first "number,number" pair it finds, which skips the
                // "geo:" prefix written by the setter. For example, "geo:48.85,2.35" gives groups
                // "48.85" and "2.35".
                Match match = value != null ? _GeolocationRegex.Match(value) : null;
                if (match != null)
                {
                    double latitude, longitude;
                    // Both parts must parse with the invariant culture. If either group is empty,
                    // as in a bare ",", TryParse fails and the getter returns null.
                    if (double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) && double.TryParse(match.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
                    {
                        return new Geolocation
                        {
                            Latitude = latitude,
                            Longitude = longitude
                        };
                    }
                }
                // Null means no parsable pair was found in the field value.
                return null;
            }
            set
            {
                // The invariant culture keeps '.' as the decimal separator, so the comma stays
                // unambiguous as the pair separator. For example, latitude 48.85 and longitude
                // 2.35 give "geo:48.85,2.35". Assigning null clears the field value.
                FieldValue = value != null ? string.Format(CultureInfo.InvariantCulture, "geo:{0},{1}", value.Latitude, value.Longitude) : null;
            }
        }
        #endregion

        #region Regex

        /// <summary>
        /// Each header instance builds its own Regex.
        /// </summary>
        private Regex _GeolocationRegex = new Regex(@"(-?[0-9.]*),(-?[0-9.]*)");

        #endregion
    }
}
