/*
 * Defines the fixed set of content type values as BaseEnumeration singletons. Each is created
 * through a private constructor, so outside code cannot add more. The static constructor collects
 * them into _Values under a lock, and Values hands out a copy of that list.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class T_ContentType : BaseEnumeration
    {
        #region Protected static properties

        public static readonly T_ContentType Undefined = null;   // Avoid a undefined static property
        public static readonly T_ContentType Empty = new T_ContentType(string.Empty);
        public static readonly T_ContentType EPG = new T_ContentType("EPG");
        public static readonly T_ContentType CoD = new T_ContentType("CoD");
        public static readonly T_ContentType WG = new T_ContentType("WG");
        public static readonly T_ContentType APP = new T_ContentType("APP");
        public static readonly T_ContentType NPVR = new T_ContentType("NPVR");
        public static readonly T_ContentType CPVRSHDW = new T_ContentType("CPVRSHDW");
        public static readonly T_ContentType CUTV = new T_ContentType("CUTV");
        public static readonly T_ContentType TV = new T_ContentType("TV");

        /// <summary>
        /// Static field initializers run before the static constructor body, so every instance is
        /// already built when it is added here. Undefined is left out, so Values yields nine
        /// entries, Empty through TV.
        /// </summary>
        private static List<T_ContentType> _Values;

        #endregion

        #region Locks

        private static object _Lock = new object();

        #endregion Locks

        #region Constructors

        static T_ContentType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_ContentType>();
                    _Values.Add(Empty);
                    _Values.Add(EPG);
                    _Values.Add(CoD);
                    _Values.Add(WG);
                    _Values.Add(APP);
                    _Values.Add(NPVR);
                    _Values.Add(CPVRSHDW);
                    _Values.Add(CUTV);
                    _Values.Add(TV);
                }
            }
        }

        private T_ContentType(string name)
            : base(name)
        {
        }
        #endregion Constructors

        #region Public and overriden properties
        public static IEnumerable<T_ContentType> Values
        {
            get
            {
                // ToArray returns a new array on every read, so callers cannot change the shared
                // list.
                return _Values.ToArray();
            }
        }
        #endregion Public and overriden properties
    }
}
