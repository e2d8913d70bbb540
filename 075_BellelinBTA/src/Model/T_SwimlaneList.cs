/*
 * List of swimlane definitions with no extra fields; the constant names each item Swimlane.
 */
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_SwimlaneList : List<T_SwimlaneDef>
    {
        internal const string PropertyListItem = "Swimlane";

        public T_SwimlaneList()
        {
        }

        public T_SwimlaneList(IEnumerable<T_SwimlaneDef> collection) : base(collection)
        {
        }
    }
}
