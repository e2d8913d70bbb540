/*
 * Named media states built on a string enumeration value. Each has a capitalised name and a
 * lower-case value, and State returns that value.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Player.API
{
    public class MediaState : EnumerationValue<string>
    {
        /// <summary>
        /// Forwards to MediaStates.Values, so both return the same four states.
        /// </summary>
        [Obsolete("[2020/11/02]: Use the Bellelin.Player.API.MediaStates.Value instead.")]
        public static IEnumerable<MediaState> Values { get { return MediaStates.Values; } }

        /// <summary>
        /// Undefined is null, so it is not among the listed values, and testing against it is a
        /// null check.
        /// </summary>
        public static readonly MediaState Undefined = null;
        public static readonly MediaState Playing = new MediaState("Playing", "playing");
        public static readonly MediaState Stopped = new MediaState("Stopped", "stopped");
        public static readonly MediaState Paused = new MediaState("Paused", "paused");
        public static readonly MediaState Loaded = new MediaState("Loaded", "loaded");

        private MediaState(string name, string value)
            : base(name, value)
        {
        }

        public string State { get { return Value; } }
    }
}
