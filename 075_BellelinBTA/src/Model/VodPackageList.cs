/*
 * List of integer package values with VODPackage as its list item name.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class VodPackageList : List<int>
    {
        public const string PropertyListItem = "VODPackage";
    }
}
