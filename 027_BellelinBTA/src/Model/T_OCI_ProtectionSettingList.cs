/*
 * A list of protection schemes; PropertyListItem gives ProtectionScheme as the element name for
 * each entry.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class T_OCI_ProtectionSettingList : List<T_ProtectionScheme>
    {
        #region Constants

        public const string PropertyListItem = "ProtectionScheme";

        #endregion
    }
}
