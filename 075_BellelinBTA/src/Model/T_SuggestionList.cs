/*
 * A list of suggestion strings with a separate CountByServer int. The second constructor copies
 * the given sequence into the list and, as List does, throws on a null sequence.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_SuggestionList : List<string>
    { 
        internal const string PropertyListItem = "Suggestion";
        internal const string PropertyCountByServer = "count";

        public T_SuggestionList() :base()
        { 
        }

        public T_SuggestionList(IEnumerable<string> collection):base(collection)
        { 
        }

        public int CountByServer { get; set; }
    }
}
