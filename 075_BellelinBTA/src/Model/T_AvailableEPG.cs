/*
 * Nests EPG availability in three levels: T_AvailableEPGList holds per-date T_AvailableEPG lists,
 * and each of those holds per-channel entries keyed by external reference. The date level and the
 * channel level each carry their own MaxScheduleId, and nothing here keeps the two consistent.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_AvailableChannelEPG
    {
        internal const string PropertyExtRef = "extref";

        internal const string PropertyMaxScheduleId = "maxScheduleID";

        public string ExternalReference { get; set; }

        public int MaxScheduleId { get; set; }
    }

    public class T_AvailableEPG : List<T_AvailableChannelEPG>
    {
        internal const string PropertyDate = "date";

        internal const string PropertyMaxScheduleId = "maxScheduleID";

        internal const string PropertyListItem = "Channel";

        public DateTime Date { get; set; }

        public int MaxScheduleId { get; set; }
    }

    public class T_AvailableEPGList : List<T_AvailableEPG>
    {
        internal const string PropertyListItem = "AvailableEPG";
    }
}
