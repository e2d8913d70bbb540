/*
 * Short-term and long-term conservation kinds kept as static instances, with Name holding the
 * codes "STC" and "LTC". Undefined is null and not in Values. The static constructor fills the
 * list, and Values hands it out directly.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public class LTCType
    {
        public string Name { get; }
        protected LTCType(string name) { this.Name = name; }

        public static readonly LTCType Undefined = null;
        public static readonly LTCType ShortTermConservation = new LTCType("STC");
        public static readonly LTCType LongTermConservation = new LTCType("LTC");

        static LTCType()
        {
            _Values = new List<LTCType>();
            _Values.Add(ShortTermConservation);
            _Values.Add(LongTermConservation);
        }

        private static readonly List<LTCType> _Values;
        public static IEnumerable<LTCType> Values => _Values;
    }
}
