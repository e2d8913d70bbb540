/*
 * Defines the four stream types, each with a non-null Name, and lists them in a read-only Values
 * collection; Undefined is null and not listed.
 */
namespace Bellelin.TV.DomainModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public sealed class StreamType
    {
        private StreamType(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }

        public static readonly StreamType Undefined = null;
        public static readonly StreamType Channel = new StreamType("Channel");
        public static readonly StreamType Airing = new StreamType("Airing");
        public static readonly StreamType Recording = new StreamType("Recording");
        public static readonly StreamType VOD = new StreamType("VOD");

        /// <summary>
        /// This initializer must stay below the four fields it reads, since static initializers run
        /// in textual order.
        /// </summary>
        public static readonly IEnumerable<StreamType> Values = new ReadOnlyCollection<StreamType>(new List<StreamType> { Channel, Airing, Recording, VOD });
    }
}
