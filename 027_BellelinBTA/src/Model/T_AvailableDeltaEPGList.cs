/*
 * List of available EPG updates. Each entry pairs an update type (none, delta or full) with its
 * date, and PropertyListItem names the element used for each item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AvailableDeltaEPG
    {
        public const string PropertyAction = "Action";
        [DataMember(Name = PropertyAction)]
        public T_EPGUpdateType Action { get; set; }
        public const string PropertyDate = "date";
        [DataMember(Name = PropertyDate)]
        public DateTime Date { get; set; }
    }

    public class T_AvailableDeltaEPGList:List<T_AvailableDeltaEPG>
    {
        public const string PropertyListItem = "AvailableDeltaEPG";  
    }
}
