/*
 * A gene representation is a list of Gene items, stored as gene elements, plus three string
 * attributes: name, taste name order and significance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class GeneRepresentation : List<Gene>
    {
        public const string PropertyListItem = "gene";
        public const string PropertyGeneName = "gene_name";
        public const string PropertyTasteNameOrder = "taste_name_order";
        /// <summary>
        /// All three attributes are kept as strings, so the list does no numeric or order checks.
        /// </summary>
        public const string PropertySignificance = "significance";

        [DataMember(Name = PropertyGeneName)]
        public string GeneName { get; set; }


        [DataMember(Name = PropertyTasteNameOrder)]
        public string TasteNameOrder { get; set; }


        [DataMember(Name = PropertySignificance)]
        public string Significance { get; set; }
    }
}
