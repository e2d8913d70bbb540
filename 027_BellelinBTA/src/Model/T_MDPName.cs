/*
 * Provides a closed set of named values built on BaseEnumeration. Only the static fields here
 * create instances, because the constructor is private.
 */
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Enumerators for <c>T_MDPName</c>: 
    /// - Values: OTT, IPTV
    /// </summary>
    public class T_MDPName : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null, so a null T_MDPName field means undefined, and Values leaves it out.
        /// </summary>
        public static readonly T_MDPName Undefined = null;
        public static readonly T_MDPName OTT = new T_MDPName("OTT");
        public static readonly T_MDPName IPTV = new T_MDPName("IPTV");

        private static List<T_MDPName> _Values = null;
        private static object _Lock = null;

        /// <summary>
        /// Static field initializers run before this body, so OTT and IPTV already exist when they
        /// are added.
        /// </summary>
        static T_MDPName()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_MDPName>();
                    _Values.Add(OTT);
                    _Values.Add(IPTV);
                }
            }
        }

        /// <summary>
        /// Returns a fresh array on each call, so callers cannot change the shared list.
        /// </summary>
        public static IEnumerable<T_MDPName> Values { get { return _Values.ToArray(); } }

        private T_MDPName(string name) : base(name) { }
    }
}
