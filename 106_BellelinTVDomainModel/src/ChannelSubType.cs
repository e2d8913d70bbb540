/*
 * Defines a fixed set of channel sub types, each carrying a Name string, built once in the static
 * constructor and listed in Values; Undefined is null and is not in the list.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class ChannelSubType
    {
        public readonly string Name;

        public static readonly ChannelSubType Undefined;
        public static readonly ChannelSubType Football;
		public static readonly ChannelSubType Music;

        private static List<ChannelSubType> _Values;

        private static object _Lock;

        protected ChannelSubType(string name)
        {
            Name = name;
        }

        public static List<ChannelSubType> Values => _Values;

        static ChannelSubType()
        {
            Undefined = null;
			Music = new ChannelSubType("MUSIC");
			Football = new ChannelSubType("FOOT");           

            _Lock = new object();

            lock (_Lock)
            {
                if (_Values == null)
                {
                    // Values holds Football then Music, the order callers enumerate, whatever the
                    // construction order above.
                    _Values = new List<ChannelSubType> { Football, Music };
                }
            }
        }
    }
}
