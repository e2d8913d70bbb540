/*
 * A plain list of RootCategory objects with a constant naming each item.
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class RootCategoryList : List<RootCategory>
    {
        public const string PropertyListItem = "RootCategory";
    }
}
