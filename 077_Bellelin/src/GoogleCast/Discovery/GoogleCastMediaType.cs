/*
 * Defines the fixed set of media type values as shared instances whose Name holds a lowercase wire
 * name. The static field initializers create the four instances, and the static constructor lists
 * them in Values. MediaTypeFromString turns an incoming name back into one of those same objects,
 * or into null when the name is unknown.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastMediaType
    {
        #region Public Constants

        /// <summary>
        /// Null rather than an object, so an unknown name passed to MediaTypeFromString yields
        /// null. Callers must check for null before reading Name.
        /// </summary>
        public static readonly GoogleCastMediaType INVALID = null;
        public static readonly GoogleCastMediaType CHANNEL = new GoogleCastMediaType("channel");
        public static readonly GoogleCastMediaType AIRING = new GoogleCastMediaType("airing");
        public static readonly GoogleCastMediaType RECORDING = new GoogleCastMediaType("recording");
        public static readonly GoogleCastMediaType MOVIE = new GoogleCastMediaType("movie");

        #endregion Public Constants

        #region Private Static Fields

        private static List<GoogleCastMediaType> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastMediaType(string type)
        {
            // Null is rejected here, so every constructed instance has a non-null Name.
            this.Name = type ?? throw new ArgumentNullException("type");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Runs after all static field initializers, so CHANNEL, AIRING, RECORDING and MOVIE are
        /// non-null when added; INVALID is null and stays out of the list.
        /// </summary>
        static GoogleCastMediaType()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastMediaType>();
                    _Values.Add(GoogleCastMediaType.CHANNEL);
                    _Values.Add(GoogleCastMediaType.AIRING);
                    _Values.Add(GoogleCastMediaType.RECORDING);
                    _Values.Add(GoogleCastMediaType.MOVIE);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastMediaType> Values
        {
            // Returns a fresh copy on every call, so changes to the returned array never reach the
            // shared list.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// Matching is case-sensitive against the lowercase names: "movie" returns MOVIE, but
        /// "Movie", an empty string or null reach default and return null.
        /// </summary>
        public static GoogleCastMediaType MediaTypeFromString(string name)
        {
            // initialize value to return
            GoogleCastMediaType typeValue = GoogleCastMediaType.INVALID;

            switch (name)
            {
                case "channel":
                    typeValue = GoogleCastMediaType.CHANNEL;
                    break;
                case "airing":
                    typeValue = GoogleCastMediaType.AIRING;
                    break;
                case "recording":
                    typeValue = GoogleCastMediaType.RECORDING;
                    break;
                case "movie":
                    typeValue = GoogleCastMediaType.MOVIE;
                    break;
                default:
                    break;
            }

            // return result
            return typeValue;
        }

        #endregion Public Static Methods
    }
}
