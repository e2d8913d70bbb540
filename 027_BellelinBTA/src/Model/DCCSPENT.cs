/*
 * Holds a DCC type id and a DCC id as two integers; the Property constants repeat the DataMember
 * names so code can refer to them as strings.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a data class for DCCSpent.
    /// </summary>
    public class DCCSpent
    {
        public const string PropertyDccTypeId = "DccTypeID";
        public const string PropertyDccId = "DccId";

        [DataMember(Name = "DccTypeID")]
        public int DccTypeId
        {
            get;
            set;
        }

        [DataMember(Name = "DccId")]
        public int DccId
        {
            get;
            set;
        }
    }
}
