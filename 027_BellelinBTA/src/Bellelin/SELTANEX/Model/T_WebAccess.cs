/*
 * Top of the web access tree: a list of WebAccessGroup items, each named Group.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_WebAccess : List<WebAccessGroup>
    {
        public const string PropertyListItem = "Group";
    }
}
