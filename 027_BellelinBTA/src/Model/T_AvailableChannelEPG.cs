/*
 * Describes one channel's available EPG by its external reference and the maximum schedule id the
 * server reports for that channel.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AvailableChannelEPG
    {
        public const string PropertyExtRef = "extref";
        [DataMember(Name = PropertyExtRef)]
        public string ExternalReference { get; set; }
        public const string PropertyMaxScheduleId = "maxScheduleID";
        [DataMember(Name = PropertyMaxScheduleId)]
        public int MaxScheduleId { get; set; }
    }

 
}
