/*
 * Defines the three supported operating-system values and looks them up by name, ignoring case
 * under the current culture; an unknown or null name yields null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.AppRating.Model.Enumerations
{
    public class OSTypes : Bellelin.Core.Enumeration.Enumeration<OSType>
    {
        public static OSType Android = new OSType("Android", "android");
        public static OSType Windows = new OSType("Windows", "windows");
        public static OSType IOS = new OSType("IOS", "ios");

        /// <summary>
        /// A new list is built on each access.
        /// </summary>
        static IEnumerable<OSType> Values => new List<OSType>()
        {
            Android,
            Windows,
            IOS
        };

        public static OSType Parse(string name)
        {
            // Matches against Name, not Value; because each name and value differ only in case,
            // the stored value "android" also finds Android.
            return Values.FirstOrDefault(v => v.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static bool TryParse(string name, out OSType type)
        {
            type = Parse(name);
            return type != null;
        }

        public static bool HasValue(string name)
        {
            return Parse(name) != null;
        }
    }
}
