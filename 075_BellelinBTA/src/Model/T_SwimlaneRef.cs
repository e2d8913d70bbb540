/*
 * Reference to a swimlane by its ref string, with a ListSort kept as a string.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_SwimlaneRef
    {
        internal const string PropertyListSort = "ListSort";
        internal const string PropertyRef = "ref";

        public string ListSort { get; set; }

        public string Ref { get; set; }
    }
}
