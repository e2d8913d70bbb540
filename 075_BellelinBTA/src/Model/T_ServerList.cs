/*
 * A list of Server entries. PropertyListItem names each item, and the collection constructor
 * copies an existing sequence.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_ServerList : List<Server>
    {
        internal const string PropertyListItem = "Server";

        public T_ServerList()
        { }

        public T_ServerList(IEnumerable<Server> collection) : base(collection)
        { }
    }
}
