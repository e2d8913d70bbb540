/*
 * Closed set of V-chip ratings on BaseEnumeration. Field initializers build a not-rated value and
 * four age ratings, the static constructor gathers them under a lock, and Values returns them as
 * an array copy.
 */
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.BTA.Model
{
    public sealed class VChipRating : BaseEnumeration
    {
        /// <summary>
        /// Null and left out of Values, unlike NotRated, which is a real instance and the first
        /// entry in Values.
        /// </summary>
        public static readonly VChipRating Undefined = null;
        public static readonly VChipRating NotRated = new VChipRating("");
        /// <summary>
        /// Each rating's name is its age number written as a string.
        /// </summary>
        public static readonly VChipRating R10 = new VChipRating("10");
        public static readonly VChipRating R12 = new VChipRating("12");
        public static readonly VChipRating R16 = new VChipRating("16");
        public static readonly VChipRating R18 = new VChipRating("18");

        private static List<VChipRating> _Values;
        private static object _Lock;

        static VChipRating()
        {
            _Lock = new object();

            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<VChipRating>();

                    _Values.Add(NotRated);
                    _Values.Add(R10);
                    _Values.Add(R12);
                    _Values.Add(R16);
                    _Values.Add(R18);
                }
            }
        }

        public static IEnumerable<VChipRating> Values
        {
            get { return _Values.ToArray(); }
        }

        private VChipRating(string name)
            : base(name)
        {
        }
    }
}
