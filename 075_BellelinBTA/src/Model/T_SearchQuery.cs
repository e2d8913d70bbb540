/*
 * List of G_KeyValue search pairs forming one query; it adds nothing beyond the List constructors.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_SearchQuery : List<G_KeyValue>
    {
        public T_SearchQuery() : base()
        {
        }

        public T_SearchQuery(IEnumerable<G_KeyValue> collection) : base(collection)
        {
        }
    }
}
