/*
 * Defines the content display subtypes as a sealed BaseEnumeration with six named instances built
 * in the static constructor; ContentDisplay.SubType holds one of them. The constructor then fills
 * _Values under a lock, and Values returns a copy of that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.SELTANEX.Model
{
    public sealed class WebAccessSubType : BaseEnumeration
    {
        private WebAccessSubType(string name) : base(name)
        {
        }

        /// <summary>
        /// Undefined is null and never added to _Values, so Values yields only the six real
        /// subtypes.
        /// </summary>
        public static readonly WebAccessSubType Undefined;
        public static readonly WebAccessSubType WebAccess;
        public static readonly WebAccessSubType WalledGarden;
        public static readonly WebAccessSubType InfoPage;
        public static readonly WebAccessSubType IBS;
        public static readonly WebAccessSubType Application;
        public static readonly WebAccessSubType MenuItem;

        private static List<WebAccessSubType> _Values;

        public static IEnumerable<WebAccessSubType> Values
        {
            get
            {
                // ToArray builds a new array on each call, so callers cannot alter _Values through
                // the result.
                return _Values.ToArray();
            }
        }

        private static object _Lock;
        static WebAccessSubType()
        {
            Undefined = null;
            WebAccess = new WebAccessSubType("WWW");
            WalledGarden = new WebAccessSubType("WG");
            InfoPage = new WebAccessSubType("IP");
            IBS = new WebAccessSubType("IBS");
            Application = new WebAccessSubType("APP");
            MenuItem = new WebAccessSubType("MENU");

            _Lock = new object();

            lock (_Lock)
            {
                // The static constructor runs once, so _Values is still null on entry here and the
                // list is filled exactly once.
                if (_Values == null)
                {
                    _Values = new List<WebAccessSubType>();
                    _Values.Add(WebAccess);
                    _Values.Add(WalledGarden);
                    _Values.Add(InfoPage);
                    _Values.Add(IBS);
                    _Values.Add(Application);
                    _Values.Add(MenuItem);
                }
            }

        }
    }
}
