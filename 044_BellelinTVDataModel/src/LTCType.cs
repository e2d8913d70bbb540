/*
 * Predefined set of recording conservation terms, short-term and long-term, named "STC" and "LTC";
 * Undefined is null and is not listed.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// RecordingQuota.LTCType, Recording.LTCType
    /// </summary>
    public class LTCType
    {
        public static readonly LTCType Undefined = null;

        public static readonly LTCType ShortTermConservation = new LTCType("STC");

        public static readonly LTCType LongTermConservation = new LTCType("LTC");

        private static List<LTCType> _Values;

        private static object _Lock = new object();

        /// <summary>
        /// Protected, so new terms can only be made here or in a subclass.
        /// </summary>
        protected LTCType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Runs once after the field initializers, adding both terms in declaration order.
        /// </summary>
        static LTCType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<LTCType>();
                    _Values.Add(ShortTermConservation);
                    _Values.Add(LongTermConservation);
                }
            }
        }

        public static IEnumerable<LTCType> Values
        {
            get
            {
                // A fresh array on each call, so the shared list cannot be altered through it.
                return _Values.ToArray();
            }
        }
    }
}
