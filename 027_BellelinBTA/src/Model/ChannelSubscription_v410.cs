/*
 * A channel subscription record without per-location display numbers. It adds two nullable limits,
 * AllowedIPTVCUWindowHours and AllowedOTTCUWindowHours, next to the channel reference, subscribed
 * flag and upselling data. Wire names come from the Property constants on each DataMember.
 */
using System;
using System.Runtime.Serialization;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class ChannelSubscription_v410
    {
        public const string PropertyChannelRef = "ChannelRef";

        [DataMember(Name = PropertyChannelRef)]
        public T_Channel_ref ChannelRef { get; set; }

        public const string PropertyIsSubscribed = "isSubscribed";

        [DataMember(Name = PropertyIsSubscribed)]
        public bool IsSubscribed { get; set; }

        public const string PropertyUpselling = "Upselling";

        [DataMember(Name = PropertyUpselling)]
        public T_Upselling Upselling { get; set; }

        public const string PropertyAllowedIPTVCUWindowHours = "AllowedIPTVCUWindowHours";

        /// <summary>
        /// This is nullable, so an absent value stays null instead of reading as 0. The OTT
        /// counterpart below follows the same rule.
        /// </summary>
        [DataMember(Name = PropertyAllowedIPTVCUWindowHours)]
        public System.Nullable<int> AllowedIPTVCUWindowHours { get; set; }

        public const string PropertyAllowedOTTCUWindowHours = "AllowedOTTCUWindowHours";

        [DataMember(Name = PropertyAllowedOTTCUWindowHours)]
        public System.Nullable<int> AllowedOTTCUWindowHours { get; set; }
    }
}
