/*
 * Fixed rental-type enumeration on BaseEnumeration with two instances, Fod and Pod, and null
 * standing for Undefined. The static constructor gathers the two into a list, and Values returns a
 * copy of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// RentalType enumeration
    /// </summary>
    public class RentalType : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null, so it never appears in Values; a RentalItem with no type holds null
        /// here.
        /// </summary>
        public static readonly RentalType Undefined = null;

        public static readonly RentalType Fod = new RentalType("FOD");
        public static readonly RentalType Pod = new RentalType("POD");

        private static List<RentalType> _Values;
        private static Object _Lock;

        static RentalType()
        {
            _Lock = new Object();
            lock (_Lock)
            {
                if (null == _Values)
                {
                    _Values = new List<RentalType>();
                    _Values.Add(Fod);
                    _Values.Add(Pod);
                }
            }
        }

        public static IEnumerable<RentalType> Values
        {
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// The private constructor means the shown code creates only Fod and Pod.
        /// </summary>
        private RentalType(string name) : base(name) { }
    }
}
