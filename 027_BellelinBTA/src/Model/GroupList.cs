/*
 * A list of Group entries; PropertyListItem names each serialized item.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class GroupList : List<Group>
    {
        public const string PropertyListItem    = "Group";
    }
}
