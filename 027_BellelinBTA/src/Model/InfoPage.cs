/*
 * Fixed set of info-page modes built on BaseEnumeration, with Present and Forced as the only
 * instances created. The static constructor gathers them into a list, and Values hands out copies
 * of that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class InfoPage : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null, so it is absent from Values and has to be tested with a null
        /// comparison.
        /// </summary>
        public static readonly InfoPage Undefined = null;

        public static readonly InfoPage Present = new InfoPage("present");
        public static readonly InfoPage Forced = new InfoPage("forced");

        private static List<InfoPage> _Values;
        private static Object _Lock;

        /// <summary>
        /// Static field initializers run before this body, so Present and Forced are already set
        /// when they are added.
        /// </summary>
        static InfoPage()
        {
            _Lock = new Object();
            lock (_Lock)
            {
                if (null == _Values)
                {
                    _Values = new List<InfoPage>();
                    _Values.Add(Present);
                    _Values.Add(Forced);
                }
            }
        }

        public static IEnumerable<InfoPage> Values
        {
            // Returns a new array on each call, so callers cannot change the shared list.
            get { return _Values.ToArray(); }
        }

        private InfoPage(string name) : base(name) { }
    }
}
