/*
 * Defines the fixed set of playback status values as shared instances, each holding its wire name
 * in Name. The six instances come from the static field initializers. The static constructor then
 * lists them for Values. PlaybackStatusFromString maps an exact incoming name to the matching
 * instance and returns null for anything else. Equal names always resolve to the same object, so
 * reference comparison against the static fields works for lookup results.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastPlaybackStatus
    {
        #region Public Constants

        /// <summary>
        /// Null, so an unmatched name passed to PlaybackStatusFromString yields null instead of an
        /// object. Callers must check for null before using Name.
        /// </summary>
        public static readonly GoogleCastPlaybackStatus INVALID = null;
        /// <summary>
        /// IDLE, IDLE_FINISHED and IDLE_STOPPED are three separate instances. A check for IDLE
        /// alone does not catch the other two.
        /// </summary>
        public static readonly GoogleCastPlaybackStatus IDLE = new GoogleCastPlaybackStatus("IDLE");
        public static readonly GoogleCastPlaybackStatus IDLE_FINISHED = new GoogleCastPlaybackStatus("IDLE_FINISHED");
        public static readonly GoogleCastPlaybackStatus IDLE_STOPPED = new GoogleCastPlaybackStatus("IDLE_STOPPED");
        public static readonly GoogleCastPlaybackStatus PLAYING = new GoogleCastPlaybackStatus("PLAYING");
        public static readonly GoogleCastPlaybackStatus PAUSED = new GoogleCastPlaybackStatus("PAUSED");
        public static readonly GoogleCastPlaybackStatus ERROR = new GoogleCastPlaybackStatus("ERROR");

        #endregion Public Constants

        #region Private Static Fields

        private static List<GoogleCastPlaybackStatus> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastPlaybackStatus(string playbackStatus)
        {
            // Rejecting null keeps Name non-null for every instance.
            this.Name = playbackStatus ?? throw new ArgumentNullException("playbackStatus");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Static field initializers have already run when this body starts, so the six values
        /// added below are constructed, not null.
        /// </summary>
        static GoogleCastPlaybackStatus()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastPlaybackStatus>();
                    _Values.Add(GoogleCastPlaybackStatus.IDLE);
                    _Values.Add(GoogleCastPlaybackStatus.IDLE_FINISHED);
                    _Values.Add(GoogleCastPlaybackStatus.IDLE_STOPPED);
                    _Values.Add(GoogleCastPlaybackStatus.PLAYING);
                    _Values.Add(GoogleCastPlaybackStatus.PAUSED);
                    _Values.Add(GoogleCastPlaybackStatus.ERROR);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastPlaybackStatus> Values
        {
            // Each call copies the list into a new array, in declaration order from IDLE to ERROR,
            // so the shared list cannot be changed through it.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// Each case is a whole, case-sensitive match, so "IDLE_FINISHED" returns IDLE_FINISHED,
        /// not IDLE. "Playing", an empty string and null hit default and return null.
        /// </summary>
        public static GoogleCastPlaybackStatus PlaybackStatusFromString(string name)
        {
            // initialize value to return
            GoogleCastPlaybackStatus stateValue = GoogleCastPlaybackStatus.INVALID;

            switch (name)
            {
                case "IDLE":
                    stateValue = GoogleCastPlaybackStatus.IDLE;
                    break;
                case "IDLE_FINISHED":
                    stateValue = GoogleCastPlaybackStatus.IDLE_FINISHED;
                    break;
                case "IDLE_STOPPED":
                    stateValue = GoogleCastPlaybackStatus.IDLE_STOPPED;
                    break;
                case "PLAYING":
                    stateValue = GoogleCastPlaybackStatus.PLAYING;
                    break;
                case "PAUSED":
                    stateValue = GoogleCastPlaybackStatus.PAUSED;
                    break;
                case "ERROR":
                    stateValue = GoogleCastPlaybackStatus.ERROR;
                    break;
                default:
                    break;
            }

            // return result
            return stateValue;
        }

        #endregion Public Static Methods
    }
}
