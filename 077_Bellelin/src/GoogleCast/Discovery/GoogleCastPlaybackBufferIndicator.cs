/*
 * Defines the fixed set of playback buffer indicator values as shared instances, each carrying its
 * wire name in Name. The static fields create the instances. The static constructor gathers the
 * four non-null ones into the list behind Values. PlaybackBufferIndicatorFromString converts a
 * received name back to the matching shared instance, so results can be compared to the static
 * fields directly.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastPlaybackBufferIndicator
    {
        #region Public Constants

        /// <summary>
        /// The lookup result for names outside the set is null. This differs from UNKNOWN, which is
        /// a real instance returned only for the literal "UNKNOWN".
        /// </summary>
        public static readonly GoogleCastPlaybackBufferIndicator INVALID = null;
        /// <summary>
        /// A regular member of the set: it appears in Values and has a non-null Name, so callers
        /// can tell an explicit unknown state from an unparsed one (null).
        /// </summary>
        public static readonly GoogleCastPlaybackBufferIndicator UNKNOWN = new GoogleCastPlaybackBufferIndicator("UNKNOWN");
        public static readonly GoogleCastPlaybackBufferIndicator NORMAL = new GoogleCastPlaybackBufferIndicator("NORMAL");
        public static readonly GoogleCastPlaybackBufferIndicator LOW = new GoogleCastPlaybackBufferIndicator("LOW");
        public static readonly GoogleCastPlaybackBufferIndicator CRITICAL = new GoogleCastPlaybackBufferIndicator("CRITICAL");

        #endregion Public Constants

        #region Private Static Fields

        private static List<GoogleCastPlaybackBufferIndicator> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastPlaybackBufferIndicator(string playbackBufferIndicator)
        {
            // A null argument throws here, so Name is never null on any instance.
            this.Name = playbackBufferIndicator ?? throw new ArgumentNullException("playbackBufferIndicator");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Field initializers have already run when this body starts, so the four instances added
        /// below exist.
        /// </summary>
        static GoogleCastPlaybackBufferIndicator()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastPlaybackBufferIndicator>();
                    _Values.Add(GoogleCastPlaybackBufferIndicator.UNKNOWN);
                    _Values.Add(GoogleCastPlaybackBufferIndicator.NORMAL);
                    _Values.Add(GoogleCastPlaybackBufferIndicator.LOW);
                    _Values.Add(GoogleCastPlaybackBufferIndicator.CRITICAL);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastPlaybackBufferIndicator> Values
        {
            // A new array per call keeps callers from adding to or reordering the shared list; the
            // order is UNKNOWN, NORMAL, LOW, CRITICAL.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// The comparison is ordinal and case-sensitive. For example "LOW" returns the LOW
        /// instance, while "low", "MEDIUM" or null all fall through to default and return null.
        /// </summary>
        public static GoogleCastPlaybackBufferIndicator PlaybackBufferIndicatorFromString(string name)
        {
            // initialize value to return
            GoogleCastPlaybackBufferIndicator playbackBufferIndicatorValue = GoogleCastPlaybackBufferIndicator.INVALID;

            switch (name)
            {
                case "UNKNOWN":
                    playbackBufferIndicatorValue = GoogleCastPlaybackBufferIndicator.UNKNOWN;
                    break;
                case "NORMAL":
                    playbackBufferIndicatorValue = GoogleCastPlaybackBufferIndicator.NORMAL;
                    break;
                case "LOW":
                    playbackBufferIndicatorValue = GoogleCastPlaybackBufferIndicator.LOW;
                    break;
                case "CRITICAL":
                    playbackBufferIndicatorValue = GoogleCastPlaybackBufferIndicator.CRITICAL;
                    break;
                default:
                    break;
            }

            // return result
            return playbackBufferIndicatorValue;
        }

        #endregion Public Static Methods
    }
}
