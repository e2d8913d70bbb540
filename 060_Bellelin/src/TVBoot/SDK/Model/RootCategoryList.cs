using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a collection of <see cref="RootCategory" /> root categories.
    /// </summary>
    public class RootCategoryList : List<RootCategory> { }
}
