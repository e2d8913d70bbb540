/*
 * Named stream kinds for airing, recording and VOD, kept as static instances. The protected
 * constructor limits new kinds to this class and its subclasses. Undefined is null. Values returns
 * the shared list, which the static constructor fills in declaration order.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class StreamType
    {
        public string Name { get; }
        protected StreamType(string name) { this.Name = name; }

        public static readonly StreamType Undefined = null;
        public static readonly StreamType Airing = new StreamType("Airing");
        public static readonly StreamType Recording = new StreamType("Recording");
        public static readonly StreamType VOD = new StreamType("VOD");

        static StreamType()
        {
            _Values = new List<StreamType>();
            _Values.Add(Airing);
            _Values.Add(Recording);
            _Values.Add(VOD);
        }

        private static readonly List<StreamType> _Values;
        public static IEnumerable<StreamType> Values => _Values;
    }
}
