/*
 * A list of MDP entries; PropertyMdpListItem gives MDP as the element name for each item.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class T_MDPs : List<T_MDP>
    {
        #region Constants

        public const string PropertyMdpListItem = "MDP";

        #endregion
    }
}
