/*
 * Defines the fixed set of content rating values as shared instances, each holding its wire name
 * in Name. The static fields create six instances. The static constructor lists all six, NONE
 * first, behind Values. RatingFromString maps a name to one of them and never returns null,
 * because unmatched input falls back to NONE.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastRating
    {
        #region Public Constants

        /// <summary>
        /// Serves both as the value for the name "RATING_G" and as the fallback for any unmatched
        /// name. Its Name is "RATING_G", not "NONE".
        /// </summary>
        public static readonly GoogleCastRating NONE = new GoogleCastRating("RATING_G");
        public static readonly GoogleCastRating RATING_10 = new GoogleCastRating("RATING_10");
        public static readonly GoogleCastRating RATING_12 = new GoogleCastRating("RATING_12");
        public static readonly GoogleCastRating RATING_14 = new GoogleCastRating("RATING_14");
        public static readonly GoogleCastRating RATING_16 = new GoogleCastRating("RATING_16");
        public static readonly GoogleCastRating RATING_18 = new GoogleCastRating("RATING_18");

        #endregion Public Constants

        #region Private Static Fields

        /// <summary>
        /// Set once in the static constructor and only read afterwards, through Values.
        /// </summary>
        private static List<GoogleCastRating> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastRating(string rating)
        {
            // Null throws, so every instance has a non-null Name.
            this.Name = rating ?? throw new ArgumentNullException("rating");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Static field initializers have finished before this body runs, so the six instances
        /// added below are non-null.
        /// </summary>
        static GoogleCastRating()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastRating>();
                    _Values.Add(GoogleCastRating.NONE);
                    _Values.Add(GoogleCastRating.RATING_10);
                    _Values.Add(GoogleCastRating.RATING_12);
                    _Values.Add(GoogleCastRating.RATING_14);
                    _Values.Add(GoogleCastRating.RATING_16);
                    _Values.Add(GoogleCastRating.RATING_18);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastRating> Values
        {
            // A new array is produced per call, listing NONE, then RATING_10 up to RATING_18, so
            // the shared list stays unchanged.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// There is no case for "RATING_G". That name, like "rating_12", an empty string or null,
        /// reaches default and returns NONE. So NONE.Name fed back in still returns NONE, while
        /// "RATING_14" returns RATING_14.
        /// </summary>
        public static GoogleCastRating RatingFromString(string name)
        {
            // initialize value to return
            GoogleCastRating ratingValue = GoogleCastRating.NONE;

            switch (name)
            {
                case "RATING_10":
                    ratingValue = GoogleCastRating.RATING_10;
                    break;
                case "RATING_12":
                    ratingValue = GoogleCastRating.RATING_12;
                    break;
                case "RATING_14":
                    ratingValue = GoogleCastRating.RATING_14;
                    break;
                case "RATING_16":
                    ratingValue = GoogleCastRating.RATING_16;
                    break;
                case "RATING_18":
                    ratingValue = GoogleCastRating.RATING_18;
                    break;
                default:
                    break;
            }

            // return result
            return ratingValue;
        }

        #endregion Public Static Methods
    }
}
