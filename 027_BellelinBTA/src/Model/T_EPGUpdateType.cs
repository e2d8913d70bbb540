/*
 * Closed set of EPG update kinds on BaseEnumeration, named none, delta and full. The static
 * constructor collects the three instances under a lock, and Values returns an array copy.
 */
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.BTA.Model
{
    public sealed class T_EPGUpdateType : BaseEnumeration
    {
        /// <summary>
        /// Null and left out of Values, so an unset update type reads as Undefined.
        /// </summary>
        public static readonly T_EPGUpdateType Undefined = null;
        public static readonly T_EPGUpdateType None = new T_EPGUpdateType("none");
        public static readonly T_EPGUpdateType Delta = new T_EPGUpdateType("delta");
        public static readonly T_EPGUpdateType Full = new T_EPGUpdateType("full");

        private static List<T_EPGUpdateType> _Values;
        private static object _Lock;

        static T_EPGUpdateType()
        {
            _Lock = new object();

            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_EPGUpdateType>();

                    // Values lists the instances in this order.
                    _Values.Add(None);
                    _Values.Add(Delta);
                    _Values.Add(Full);
                }
            }
        }

        public static IEnumerable<T_EPGUpdateType> Values
        {
            get { return _Values.ToArray(); }
        }

        private T_EPGUpdateType(string name)
            : base(name)
        {
        }
    }


}
