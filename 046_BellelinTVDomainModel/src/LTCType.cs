/*
 * Defines the recording conservation types, short-term (Name "STC") and long-term (Name "LTC"), as
 * shared instances; IFeatureSubscription.LTC holds one. Values returns a new array on each read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel
{
    public class LTCType
    {
        /// <summary>
        /// Null and not part of Values.
        /// </summary>
        public static readonly LTCType Undefined = default(LTCType);

        public static readonly LTCType ShortTermConservation = new LTCType("STC");

        public static readonly LTCType LongTermConservation = new LTCType("LTC");

        private static List<LTCType> _Values;

        private static object _Lock;

        protected LTCType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        static LTCType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    // Filled short-term first, then long-term; Values keeps this order.
                    _Values = new List<LTCType>
                    {
                        ShortTermConservation,LongTermConservation
                    };
                }
            }
        }

        public static IEnumerable<LTCType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
    }
}
