/*
 * Group of content displays that is itself a list, plus a Name, a T_ID and a SubItems flag. The
 * flag is a plain bool set by callers, not derived from whether the list has items.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class WebAccessGroup : List<WebAccessContentDisplay>
    {
        internal const string PropertyListItem = "ContentDisplay";
        internal const string PropertySubItems = "Subitems";
        internal const string PropertyName = "Name";
        internal const string PropertyId = "id";

        public WebAccessGroup()
        { }

        public WebAccessGroup(IEnumerable<WebAccessContentDisplay> collection)
            : base(collection)
        { }

        public bool SubItems { get; set; }
        public string Name { get; set; }
        public T_ID Id { get; set; }
    }
}
