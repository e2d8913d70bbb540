/*
 * List of YourMatch items that also carries CountByServer, a settable number kept apart from the
 * list's own Count and never synced with it.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_Matches : List<YourMatch>
    {
        internal const string PropertyListItem = "your_match";
        internal const string PropertyCountByServer = "count";

        public T_Matches()
        { }

        public T_Matches(IEnumerable<YourMatch> collection)
            : base(collection)
        { }

        public int CountByServer { get; set; }
    }
}
