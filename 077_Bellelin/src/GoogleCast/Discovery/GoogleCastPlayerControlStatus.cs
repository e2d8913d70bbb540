/*
 * Defines the fixed set of player control status values as shared instances, each storing its wire
 * name in Name. The static fields construct the instances. The static constructor puts the three
 * non-null ones in the list that Values exposes. PlayerControlStatusFromString maps an exact name
 * back to the matching shared object, or to null when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastPlayerControlStatus
    {
        #region Public Constants

        /// <summary>
        /// Null, so callers must treat a null result from the lookup as an unrecognized name.
        /// </summary>
        public static readonly GoogleCastPlayerControlStatus INVALID = null;
        public static readonly GoogleCastPlayerControlStatus OPEN = new GoogleCastPlayerControlStatus("OPEN");
        public static readonly GoogleCastPlayerControlStatus CLOSED = new GoogleCastPlayerControlStatus("CLOSED");
        public static readonly GoogleCastPlayerControlStatus CLOSED_ERROR = new GoogleCastPlayerControlStatus("CLOSED_ERROR");

        #endregion Public Constants

        #region Private Static Fields

        private static List<GoogleCastPlayerControlStatus> _Values;
        private static object _Lock;

        #endregion Private Static Fields

        #region Protected Constructors

        // allow unknown values
        protected GoogleCastPlayerControlStatus(string controlStatus)
        {
            // Null is rejected, so Name always holds a string.
            this.Name = controlStatus ?? throw new ArgumentNullException("controlStatus");
        }

        #endregion Protected Constructors

        #region Static Constructors

        /// <summary>
        /// Field initializers run before this body, so OPEN, CLOSED and CLOSED_ERROR are already
        /// built when they are added.
        /// </summary>
        static GoogleCastPlayerControlStatus()
        {
            // initialize lock object
            _Lock = new object();

            // initialize standard items
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GoogleCastPlayerControlStatus>();
                    _Values.Add(GoogleCastPlayerControlStatus.OPEN);
                    _Values.Add(GoogleCastPlayerControlStatus.CLOSED);
                    _Values.Add(GoogleCastPlayerControlStatus.CLOSED_ERROR);
                }
            }
        }

        #endregion Static Constructors

        #region Public Properties

        public static IEnumerable<GoogleCastPlayerControlStatus> Values
        {
            // Returns a new array on every call, so callers cannot change the shared list through
            // it.
            get { return _Values.ToArray(); }
        }

        public string Name { get; private set; }

        #endregion Public Properties

        #region Public Static Methods

        /// <summary>
        /// The match is exact and case-sensitive. "CLOSED_ERROR" returns CLOSED_ERROR, not CLOSED,
        /// while "closed" or null fall to default and return null.
        /// </summary>
        public static GoogleCastPlayerControlStatus PlayerControlStatusFromString(string name)
        {
            // initialize value to return
            GoogleCastPlayerControlStatus stateValue = GoogleCastPlayerControlStatus.INVALID;

            switch (name)
            {
                case "OPEN":
                    stateValue = GoogleCastPlayerControlStatus.OPEN;
                    break;
                case "CLOSED":
                    stateValue = GoogleCastPlayerControlStatus.CLOSED;
                    break;
                case "CLOSED_ERROR":
                    stateValue = GoogleCastPlayerControlStatus.CLOSED_ERROR;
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
