/*
 * A list of Gene items, stored as gene elements, plus a server-reported count that is kept
 * separate from List.Count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_GeneDefinitionList : List<Gene>
    {
        public const string PropertyGeneListItem = "gene";
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
