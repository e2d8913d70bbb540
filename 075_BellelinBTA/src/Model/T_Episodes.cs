/*
 * List of recordings, used as T_Series.Episodes, whose items carry the name Recording.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Episodes : List<T_Recording>
    {
        internal const string PropertyListItem = "Recording";

        public T_Episodes()
        {
        }

        public T_Episodes(IEnumerable<T_Recording> collection) : base(collection)
        {
        }
    }
}
