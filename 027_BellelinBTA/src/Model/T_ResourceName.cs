/*
 * Fixed set of four resource names. The static constructor builds them once, and Values exposes
 * them in declaration order. Undefined is null, so it is not in that set.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public class T_ResourceName : BaseEnumeration
    {
        public static readonly T_ResourceName Undefined;
        public static readonly T_ResourceName MPEG2StreamLimit;
        public static readonly T_ResourceName NetworkBandwidth;
        public static readonly T_ResourceName AvailableOverheadBandwidth; 
        public static readonly T_ResourceName DVBTTuners;

        private static List<T_ResourceName> _Values;
        private static object _Lock;

        static T_ResourceName()
        {
            Undefined = null;
            MPEG2StreamLimit = new T_ResourceName("MPEG2StreamLimit");
            NetworkBandwidth = new T_ResourceName("NetworkBandwidth");
            AvailableOverheadBandwidth = new T_ResourceName("AvailableOverheadBandwidth");
            // The stored name contains a space, "DVBT Tuners", unlike the field name, so text
            // matching must use this exact string.
            DVBTTuners = new T_ResourceName("DVBT Tuners");
            
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_ResourceName>();
                    _Values.Add(MPEG2StreamLimit);
                    _Values.Add(NetworkBandwidth);
                    _Values.Add(AvailableOverheadBandwidth);
                    _Values.Add(DVBTTuners);
                }
            }
        }

        /// <summary>
        /// Each read returns a new array, so callers cannot add to or remove from the shared list.
        /// </summary>
        public static IEnumerable<T_ResourceName> Values { get { return _Values.ToArray(); } }

        /// <summary>
        /// The constructor is private, so the static fields above are the only instances.
        /// </summary>
        private T_ResourceName(string name)
            : base(name)
        {
        }
    }
}
