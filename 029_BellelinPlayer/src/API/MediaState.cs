/*
 * Defines a closed set of media states, compared by reference, built only through a protected
 * constructor that rejects a null state string.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Player.API
{
    public class MediaState
    {
        public readonly string State;
        /// <summary>
        /// Undefined is a null reference rather than an instance, so it is absent from Values, and
        /// reading State through it throws NullReferenceException.
        /// </summary>
        public static readonly MediaState Undefined = null;
        public static readonly MediaState Playing = new MediaState("playing");
        public static readonly MediaState Stopped = new MediaState("stopped");
        public static readonly MediaState Paused = new MediaState("paused");

        protected static readonly List<MediaState> _Values = new List<MediaState> { Playing, Stopped, Paused };
        public static IEnumerable<MediaState> Values
        {
            get
            {
                return _Values;
            }
        }

        protected MediaState(string state)
        {
            this.State = state ?? throw new ArgumentNullException(nameof(state));
        }
    }
}
