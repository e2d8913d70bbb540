/*
 * A List of RootCategory entries; PropertyListItem names each item "RootCategory".
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class RootCategoryList : List<RootCategory>
    {
        #region Constants

        public const string PropertyListItem = "RootCategory";

        #endregion Constants
    }
}
