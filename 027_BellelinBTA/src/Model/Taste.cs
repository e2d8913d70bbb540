/*
 * A taste is a list of gene groups, stored as genes-representation elements, plus a free-text
 * textual-representation string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class Taste : List<GenesRepresentation>
    {
        public const string PropertyListItem = "genes-representation";
        public const string PropertyTextualRepresentation = "textual-representation";

        [DataMember(Name = PropertyTextualRepresentation)]
        public string TextualRepresentation { get; set; }
    }
}
