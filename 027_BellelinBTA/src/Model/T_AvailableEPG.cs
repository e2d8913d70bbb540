/*
 * A list of per-channel EPG entries that also carries a date and the highest schedule ID.
 * PropertyListItem names each entry Channel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_AvailableEPG : List<T_AvailableChannelEPG>
    {
        public const string PropertyDate = "date";

        [DataMember(Name = PropertyDate)]
        public DateTime Date { get; set; }

        public const string PropertyMaxScheduleId = "maxScheduleID";

        [DataMember(Name = PropertyMaxScheduleId)]
        public int MaxScheduleId { get; set; }

        public const string PropertyListItem = "Channel";
    }
}
