/*
 * Holds one channel's subscription state: a channel reference, a subscribed flag, upselling data
 * and per-location display numbers. Each Property constant gives the wire name that its DataMember
 * attribute uses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class ChannelSubscription
    {
        public const string PropertyChannelRef = "ChannelRef";

        [DataMember(Name = PropertyChannelRef)]
        public T_Channel_ref ChannelRef { get; set; }

        public const string PropertyLocationDisplayChannelListItem = "LocationDisplayChannel";

        /// <summary>
        /// Unlike the other properties, this one has no DataMember attribute. The preceding
        /// constant's value matches the name of the entry type.
        /// </summary>
        public List<LocationDisplayChannel> LocationDisplayChannels { get; set; }

        public const string PropertyIsSubscribed = "isSubscribed";

        [DataMember(Name = PropertyIsSubscribed)]
        public bool IsSubscribed { get; set; }

        public const string PropertyUpselling = "Upselling";

        [DataMember(Name = PropertyUpselling)]
        public T_Upselling Upselling { get; set; }
    }
}
