/*
 * List of media type profiles with a constant naming each item; the sequence constructor copies
 * the items into the new list.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaTypeProfilesList : List<T_TOP_MediaTypeProfile>
    {
        internal const string PropertyListItem = "MediaTypeProfile";

        public T_TOP_MediaTypeProfilesList()
        { }

        public T_TOP_MediaTypeProfilesList(IEnumerable<T_TOP_MediaTypeProfile> collection)
            : base(collection)
        { }
    }
}
