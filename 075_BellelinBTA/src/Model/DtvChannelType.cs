/*
 * Models a closed set of channel kinds: one static instance per kind pairs a Name with an internal
 * Value string, and the private constructor stops other code from adding kinds.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class DtvChannelType
    {
        private DtvChannelType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is just null, so it is not part of Values and a field that was never set
        /// already equals it.
        /// </summary>
        public static readonly DtvChannelType Undefined = null;

        public static readonly DtvChannelType Generic = new DtvChannelType(nameof(Generic), "");

        public static readonly DtvChannelType Music = new DtvChannelType(nameof(Music), "MUSIC");

        public static readonly DtvChannelType Football = new DtvChannelType(nameof(Football), "FOOT");

        /// <summary>
        /// Static initializers run in text order, so Values has to stay below the three instances
        /// or it would capture nulls.
        /// </summary>
        public static readonly IEnumerable<DtvChannelType> Values = new ReadOnlyCollection<DtvChannelType>(new[] { Generic, Music, Football });

        public override string ToString() => "DtvChannelType." + Name;
    }
}
