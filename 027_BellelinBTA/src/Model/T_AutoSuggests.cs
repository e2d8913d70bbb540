/*
 * Auto-suggest results. Each AutoSuggest holds a type, title, hint and gene reference, and
 * T_AutoSuggests is a list of them with two counts supplied by the server.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class AutoSuggest
    {
        public const string PropertyType = "type";
        public const string PropertyTitle = "title";
        public const string PropertyHint = "Hint";
        public const string PropertyGeneRef = "GeneRef";

        [DataMember(Name = PropertyType)]
        public string Type { get; set; }
        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }
        [DataMember(Name = PropertyHint)]
        public string Hint { get; set; }
        [DataMember(Name = PropertyGeneRef)]
        public T_Gene_ref GeneRef { get; set; }

    }

    /// <summary>
    /// Total and CountByServer are plain properties set apart from the items, and nothing keeps
    /// them equal to Count. PropertyListItem names the element used for each item.
    /// </summary>
    public class T_AutoSuggests : List<AutoSuggest>
    {
        public const string PropertyTotal = "totalSuggestedItems";
        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
        public const string PropertyListItem = "AutoSuggest";

    }
}
