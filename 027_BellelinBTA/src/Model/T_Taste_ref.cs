/*
 * Holds a single taste reference string bound to the data name ref.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Taste_ref
    {
        public const string PropertyRef = "ref";

        [System.Runtime.Serialization.DataMember(Name = PropertyRef)]
        public string Ref { get; set; }
    }
}
