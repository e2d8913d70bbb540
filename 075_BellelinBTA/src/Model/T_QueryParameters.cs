/*
 * List of query parameters with no extra fields, used as T_StaticTile.ItemQueryParameters; each
 * item is named Param.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_QueryParameters : List<T_QueryParameter>
    {
        internal const string PropertyListItem = "Param";

        public T_QueryParameters()
        {
        }

        public T_QueryParameters(IEnumerable<T_QueryParameter> collection) : base(collection)
        {
        }
    }
}
