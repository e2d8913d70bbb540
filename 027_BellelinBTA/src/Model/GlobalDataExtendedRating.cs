/*
 * Fixed set of two extended-rating values, "0" and "1". The static constructor builds them once
 * and Values exposes them. Undefined is null, so it is not in that set.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class GlobalDataExtendedRating : BaseEnumeration
    {
        public static readonly GlobalDataExtendedRating Undefined;
        public static readonly GlobalDataExtendedRating Rating0;
        public static readonly GlobalDataExtendedRating Rating1;

        private static List<GlobalDataExtendedRating> _Values;
        private static object _Lock;

        static GlobalDataExtendedRating()
        {
            Undefined = null;
            Rating0 = new GlobalDataExtendedRating("0");
            Rating1 = new GlobalDataExtendedRating("1");

            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<GlobalDataExtendedRating>();
                    _Values.Add(Rating0);
                    _Values.Add(Rating1);
                }
            }
        }

        /// <summary>
        /// Each read returns a new array, so callers cannot change the shared list. The order is
        /// Rating0, then Rating1.
        /// </summary>
        public static IEnumerable<GlobalDataExtendedRating> Values { get { return _Values.ToArray(); } }

        private GlobalDataExtendedRating(string name) : base(name)
        {
        }
    }
}
