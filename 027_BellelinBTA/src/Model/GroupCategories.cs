/*
 * List of T_CategoryRef entries, with the item key kept in PropertyListItem.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class GroupCategories : List<T_CategoryRef>
    {
        public const string PropertyListItem = "CategoryRef";
    }
}
