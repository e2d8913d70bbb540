/*
 * A List of Platform objects; PropertyListItem holds the item name "Platform".
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class PlatformList : List<Platform>
    {
        #region Constants

        public const string PropertyListItem = "Platform";

        #endregion Constants
    }
}
