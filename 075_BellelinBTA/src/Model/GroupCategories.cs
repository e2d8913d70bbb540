/*
 * List of T_CategoryRef entries, each written as a CategoryRef element; it adds only the two List
 * constructors.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class GroupCategories : List<T_CategoryRef>
    {
        internal const string PropertyListItem = "CategoryRef";

        public GroupCategories() : base()
        {
        }

        public GroupCategories(IEnumerable<T_CategoryRef> collection) : base(collection)
        {
        }
    }
}
