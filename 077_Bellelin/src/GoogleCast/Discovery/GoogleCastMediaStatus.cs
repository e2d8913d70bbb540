/*
 * Defines the fixed set of media status values as shared instances, each holding its wire name in
 * Name. The static field initializers build the instances first. The static constructor then
 * copies four of them into a private list that Values exposes. MediaStatusFromString maps an exact
 * name back to the matching shared object, so callers can compare its result to the static fields
 * by reference.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastMediaStatus
    {
        #region Public Constants

        /// <summary>
        /// Fallback returned for any unrecognized name. Unlike the other fields it is left out of
        /// Values. No input string maps to it by matching its Name; it is reached only through the
        /// default branch.
        /// </summary>
        public static readonly GoogleCastMediaStatus INVALID = new GoogleCastMediaStatus("any other value");
        public static readonly GoogleCastMediaStatus IDLE = new GoogleCastMediaStatus("IDLE");
        public static readonly GoogleCastMediaStatus IDLE_ERROR = new GoogleCastMediaStatus("IDLE_ERROR");
        public static readonly GoogleCastMediaStatus LOADING_MEDIA = new GoogleCastMediaStatus("LOADING_MEDIA");
        public static readonly GoogleCastMediaStatus MEDIA_LOADED = new GoogleCastMediaStatus("MEDIA_LOADED");

        #endregion Public Constants

        #region Private Static Fields

        /// <summary>
        /// Filled once by the static constructor and only read afterwards, through Values.
        /// </summary>
        private static List<GoogleCastMediaStatus> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastMediaStatus(string mediaStatus)
        {
            // Null is rejected, so Name is never null; an empty string is accepted as is.
            this.Name = mediaStatus ?? throw new ArgumentNullException("mediaStatus");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Static field initializers run before this body, in textual order, so IDLE through
        /// MEDIA_LOADED are already constructed when they are added below.
        /// </summary>
        static GoogleCastMediaStatus()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastMediaStatus>();
                    _Values.Add(GoogleCastMediaStatus.IDLE);
                    _Values.Add(GoogleCastMediaStatus.IDLE_ERROR);
                    _Values.Add(GoogleCastMediaStatus.LOADING_MEDIA);
                    _Values.Add(GoogleCastMediaStatus.MEDIA_LOADED);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastMediaStatus> Values
        {
            // ToArray builds a new array on every call, so callers get a snapshot and cannot
            // change the shared list.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// The match is exact and case-sensitive: "LOADING_MEDIA" returns the LOADING_MEDIA
        /// instance, while "loading_media" returns INVALID. Null matches no case, falls to default
        /// and also returns INVALID.
        /// </summary>
        public static GoogleCastMediaStatus MediaStatusFromString(string name)
        {
            // initialize value to return
            GoogleCastMediaStatus statusValue = GoogleCastMediaStatus.INVALID;

            switch (name)
            {
                case "IDLE":
                    statusValue = GoogleCastMediaStatus.IDLE;
                    break;
                case "IDLE_ERROR":
                    statusValue = GoogleCastMediaStatus.IDLE_ERROR;
                    break;
                case "LOADING_MEDIA":
                    statusValue = GoogleCastMediaStatus.LOADING_MEDIA;
                    break;
                case "MEDIA_LOADED":
                    statusValue = GoogleCastMediaStatus.MEDIA_LOADED;
                    break;
                default:
                    break;
            }

            // return result
            return statusValue;
        }

        #endregion Public Static Methods
    }
}
