/*
 * List of suggestion strings, each item named Suggestion, with a server count held apart from the
 * list's own Count.
 */
using System.Collections.Generic;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_SuggestionList:List<string>
    {
        public const string PropertyListItem = "Suggestion";
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

    }
}
