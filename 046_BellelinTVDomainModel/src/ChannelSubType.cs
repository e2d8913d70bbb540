/*
 * Defines a fixed set of channel sub-type values as shared static instances, each with a short
 * Name code. IChannel exposes one of them as SubTypeOfChannel, and the static constructor builds
 * the Values list once.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class ChannelSubType
    {
        public readonly string Name;

        /// <summary>
        /// Undefined is null, the default of a reference type, so it is not part of Values.
        /// </summary>
        public static readonly ChannelSubType Undefined = default(ChannelSubType);

        public static readonly ChannelSubType Football = new ChannelSubType("FOOT");

        public static readonly ChannelSubType Music = new ChannelSubType("MUSIC");

        private static List<ChannelSubType> _Values;

        private static Object _Lock;

        // Create type field
        protected ChannelSubType(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so every caller sees the same instance.
        /// </summary>
        public static List<ChannelSubType> Values
        {
            get
            {
                return _Values;
            }
        }

        // Define the enumeration here
        static ChannelSubType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                // Static field initializers run before this body, so Football and Music are
                // already set when the list is built.
                if (_Values == null)
                {
                    _Values = new List<ChannelSubType>
                    {
                        Football,
                        Music,
                    };
                }
            }
        }
    }
}
