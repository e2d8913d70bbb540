/*
 * List of G_KeyValue2 pairs, limited through T_SearchKeys2 to keyword search, that forms one
 * query.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_SearchQuery2 : List<G_KeyValue2>
    {
        public T_SearchQuery2() : base()
        {
        }

        public T_SearchQuery2(IEnumerable<G_KeyValue2> collection) : base(collection)
        {
        }
    }
}
