/*
 * A list of display names; PropertyListItem gives DisplayName as the element name for each item.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class T_DisplayNames : List<T_DisplayName>
    {
        #region Constants

        public const string PropertyListItem = "DisplayName";

        #endregion
    }
}
