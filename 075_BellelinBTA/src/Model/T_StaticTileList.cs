/*
 * List of static tiles with no extra fields; the constant names each item StaticTile.
 */
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_StaticTileList : List<T_StaticTile>
    {
        internal const string PropertyListItem = "StaticTile";

        public T_StaticTileList()
        {
        }

        public T_StaticTileList(IEnumerable<T_StaticTile> collection) : base(collection)
        {
        }
    }
}
