/*
 * A list of gene representations, with item elements named gene-representation and a
 * server-reported count kept apart from the list's own Count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class GenesRepresentation : List<GeneRepresentation>
    {
        public const string PropertyListItem = "gene-representation";
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
