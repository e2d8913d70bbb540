/*
 * Predefined set of stream kinds, Airing, Recording and VOD, each a named instance compared by
 * reference; Undefined is null and is left out of Values.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    public class StreamType
    {
        public static readonly StreamType Undefined = null;

        public static readonly StreamType Airing = new StreamType("Airing");

        public static readonly StreamType Recording = new StreamType("Recording");

        public static readonly StreamType VOD = new StreamType("VOD");

        private static List<StreamType> _Values;

        private static object _Lock = new object();

        /// <summary>
        /// Protected, so only this class or a subclass can add stream kinds.
        /// </summary>
        protected StreamType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Fills the list once, after the three instances exist, in declaration order.
        /// </summary>
        static StreamType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<StreamType>();
                    _Values.Add(Airing);
                    _Values.Add(Recording);
                    _Values.Add(VOD);
                }
            }
        }

        public static IEnumerable<StreamType> Values
        {
            get
            {
                // A new array per call keeps the shared list unchanged.
                return _Values.ToArray();
            }
        }
    }
}
