/*
 * Gathers the T_RatingType instances MPAA and VCHIP into a fixed list, in that order. Values
 * returns a fresh array copy on each call.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public class RatingType : T_RatingType
    {
        private static List<T_RatingType> _Values;
        private static object _Lock;

        static RatingType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (null == _Values)
                {
                    _Values = new List<T_RatingType> {T_RatingType.MPAA, T_RatingType.VCHIP};
                }
            }
        }

        public static IEnumerable<T_RatingType> Values
        {
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// Protected, so only subclasses can create further instances, and those are never added to
        /// Values.
        /// </summary>
        protected RatingType(string name) : base(name)
        {
        }
    }
}
