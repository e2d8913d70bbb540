/*
 * Groups a delta EPG version number with a list of T_DeltaEPG entries. The constants repeat the
 * DataMember names DeltaEPGVersion and DeltaEPG for code that needs the serialized names as
 * strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a simple list/array of T_DeltaEPG .
    /// </summary>
    [DataContract]
    public class G_AiringDelta
    {
        public const string PropertyDeltaEPGVersion = "DeltaEPGVersion";
        public const string PropertyDeltaEPGListItem = "DeltaEPG";

        [DataMember(Name = "DeltaEPGVersion")]
        public decimal DeltaEPGVersion
        {
            get;
            set;
        }

        [DataMember(Name = "DeltaEPG")]
        public List<T_DeltaEPG> DeltaEPGList
        {
            get;
            set;
        }
    }
}
