/*
 * Enumeration of the four MediaState values, listed once in the static constructor and handed to
 * the base by each instance.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Player.API
{
    public class MediaStates : Enumeration<MediaState>
    {
        public static readonly IEnumerable<MediaState> Values;

        /// <summary>
        /// The static constructor runs before this, so Values is already filled when passed to the
        /// base.
        /// </summary>
        public MediaStates()
            : base(Values)
        {
        }

        static MediaStates()
        {
            Values = new List<MediaState>
                     {
                         MediaState.Playing,
                         MediaState.Stopped,
                         MediaState.Paused,
                         MediaState.Loaded
                     };
        }
    }
}
