using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Determines the purpose of the stream being requested.
    /// </summary>
    /// <remarks>
    /// <c>StreamType.Undefined</c>
    /// <c>StreamType.Channel</c> : Stream for the selected channel
    /// <c>StreamType.Airing</c>  : Stream for the selected airing
    /// <c>StreamType.Recording</c>  : Stream for the selected recording
    /// <c>StreamType.VOD</c>  : Stream for the selected vod
    /// </remarks>
    public class StreamType
    {
        /// <summary>
        /// Undefined is null and is not returned by Values.
        /// </summary>
        public static readonly StreamType Undefined = default(StreamType);

        public static readonly StreamType Channel = new StreamType("Channel");
        public static readonly StreamType Airing = new StreamType("Airing");
        public static readonly StreamType Recording = new StreamType("Recording");
        public static readonly StreamType VOD = new StreamType("VOD");

        private static List<StreamType> _Values;
        private static object _Lock;

        protected StreamType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        static StreamType()
        {
            // Static initialisation already runs once per type, so the lock and null check add
            // nothing.
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<StreamType>
                    {
                        Channel,Airing,
                        Recording, VOD
                    };
                }
            }
        }

        public static IEnumerable<StreamType> Values
        {
            // Copies into a new array each call; callers cannot alter the shared list.
            get { return _Values.ToArray(); }
        }
    }
}
