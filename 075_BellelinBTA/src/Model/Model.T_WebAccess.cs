/*
 * Top-level list of WebAccessGroup items, each group itself a list of content displays, with a
 * constant naming each group.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_WebAccess : List<WebAccessGroup>
    {
        internal const string PropertyListItem = "Group";

        public T_WebAccess()
        { }

        public T_WebAccess(IEnumerable<WebAccessGroup> collection)
            : base(collection)
        { }
    }
}
