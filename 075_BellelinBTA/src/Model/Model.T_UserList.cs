/*
 * List of T_UserInfo with only a parameterless constructor and a constant naming each item.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_UserList : List<T_UserInfo>
    {
        internal const string PropertyListItem = "User";
    }
}
