/*
 * Track kinds, audio and text, as string enumeration values with mixed-case names and upper-case
 * values. Values holds both in a read-only collection.
 */
using System;
using Bellelin.Core.Enumeration;

namespace Bellelin.Player.API.Player
{
    public sealed class TrackType : EnumerationValue<string>
    {
        /// <summary>
        /// The default of a class type is null, so Undefined is a null reference and is absent from
        /// Values.
        /// </summary>
        public static readonly TrackType Undefined = default;

        public static readonly TrackType Audio = new TrackType(name: "Audio", value: "AUDIO");
        public static readonly TrackType Text = new TrackType(name: "Text", value: "TEXT");

        public static System.Collections.Generic.IEnumerable<TrackType> Values { get; } = new System.Collections.ObjectModel.ReadOnlyCollection<TrackType>(new[] {Audio, Text});

        private TrackType(string name, string value)
            : base(name, value)
        {
        }

        public override int GetHashCode()
        {
            // Audio hashes as hash("Audio") ^ hash("AUDIO"); the value part is skipped when null
            // or empty.
            var hash = Name.GetHashCode();
            if (!String.IsNullOrEmpty(Value))
            {
                hash ^= Value.GetHashCode();
            }
            return hash;
        }
    }
}
