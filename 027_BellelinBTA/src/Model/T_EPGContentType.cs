/*
 * Defines the EPG content type values as BaseEnumeration singletons built through a private
 * constructor. The static constructor gathers them into _Values under a lock, and Values returns a
 * new array copy on each read. Its EPG entry is a separate object from T_ContentType.EPG, even
 * though both carry the name EPG.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class T_EPGContentType : BaseEnumeration
    {
        #region Protected static properties

        public static readonly T_EPGContentType Undefined = null;   // Avoid a undefined static property
        public static readonly T_EPGContentType Empty = new T_EPGContentType(string.Empty);
        public static readonly T_EPGContentType EPG = new T_EPGContentType("EPG");
        public static readonly T_EPGContentType NPVR = new T_EPGContentType("NPVR");
        public static readonly T_EPGContentType CPVRSHDW = new T_EPGContentType("CPVRSHDW");
        public static readonly T_EPGContentType CATCHUP = new T_EPGContentType("CATCHUP");

        /// <summary>
        /// This list is filled in the static constructor, after the field initializers have created
        /// every instance. Undefined stays out, so Values yields five entries: Empty, EPG, NPVR,
        /// CPVRSHDW and CATCHUP.
        /// </summary>
        private static List<T_EPGContentType> _Values;

        #endregion

        #region Locks

        private static object _Lock = new object();

        #endregion Locks

        #region Constructors

        static T_EPGContentType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_EPGContentType>();
                    _Values.Add(Empty);
                    _Values.Add(EPG);
                    _Values.Add(NPVR);
                    _Values.Add(CPVRSHDW);
                    _Values.Add(CATCHUP);
                }
            }
        }

        private T_EPGContentType(string name)
            : base(name)
        {
        }
        #endregion Constructors

        #region Public and overriden properties
        public static IEnumerable<T_EPGContentType> Values
        {
            get
            {
                // Callers get a copy, so changing the returned array leaves _Values unchanged.
                return _Values.ToArray();
            }
        }
        #endregion Public and overriden properties
    }
}
