/*
 * A list of Server entries; PropertyListItem names each serialized item.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ServerList : List<Server>
    {
        public const string PropertyListItem = "Server";
    }
}
