/*
 * List of programs plus CountByServer, a string set apart from the list's own Count; items are
 * named Program and the count is named count.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_ProgramList : List<T_Program>
    {
        internal const string PropertyListItem = "Program";
        internal const string PropertyCountByServer = "count";

        public T_ProgramList()
        {
        }

        public T_ProgramList(IEnumerable<T_Program> collection) : base(collection)
        {
        }

        public string CountByServer { get; set; }
    }
}
