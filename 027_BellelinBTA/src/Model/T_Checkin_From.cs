/*
 * Adds a check-in item to the sender and time inherited from BaseSocialFrom, serialized under the
 * name in PropertyCheckInItem.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_Checkin_From : BaseSocialFrom
    {
        public const string PropertyCheckInItem = "Checkin";

        /// <summary>
        /// CheckIn property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyCheckInItem)]
        public T_Checkin_Item CheckInItem { get; set; }
    }
}
