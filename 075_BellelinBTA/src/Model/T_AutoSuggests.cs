/*
 * Models suggestion results: AutoSuggest is one entry with type, title, hint and a gene reference,
 * and T_AutoSuggests is a List of entries that also carries two server-reported counts.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class AutoSuggest
    {
        internal const string PropertyType = "type";

        internal const string PropertyTitle = "title";

        internal const string PropertyHint = "Hint";

        internal const string PropertyGeneRef = "GeneRef";

        public string Type { get; set; }

        public string Title { get; set; }

        public string Hint { get; set; }

        public T_Gene_ref GeneRef { get; set; }
    }

    public class T_AutoSuggests : List<AutoSuggest>
    {
        internal const string PropertyTotal = "totalSuggestedItems";

        internal const string PropertyCountByServer = "count";

        internal const string PropertyListItem = "AutoSuggest";

        public T_AutoSuggests()
            : base()
        {
        }

        public T_AutoSuggests(IEnumerable<AutoSuggest> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Total and CountByServer are plain settable ints; adding or removing entries does not
        /// change them, so either can differ from the list's own Count.
        /// </summary>
        public int Total { get; set; }

        public int CountByServer { get; set; }
    }
}
