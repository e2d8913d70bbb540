/*
 * Named short-term and long-term conservation values, with a null Undefined, exposed through a
 * shared list.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class LTCType
    {

        public static readonly LTCType Undefined = default;

        public static readonly LTCType ShortTermConservation = new LTCType("STC");

        public static readonly LTCType LongTermConservation = new LTCType("LTC");


        private static readonly List<LTCType> _Values = new List<LTCType>()
        {
            ShortTermConservation,
            LongTermConservation
        };

        protected LTCType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Returns the same list instance on every call rather than a copy.
        /// </summary>
        public static IEnumerable<LTCType> Values { get { return _Values; } }
    }
}
