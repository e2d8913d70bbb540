/*
 * List of Price entries with no extra fields; the constant names each item Price.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Pricing : List<Price>
    {
        internal const string PropertyListItem = "Price";

        public T_Pricing()
        {
        }

        public T_Pricing(IEnumerable<Price> collection) : base(collection)
        {
        }
    }
}
