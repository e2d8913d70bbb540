/*
 * List of T_UserInfo, each item serialized under the element name User.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_UserList : List<T_UserInfo>
    {
        public const string PropertyListItem = "User";
    }
}
