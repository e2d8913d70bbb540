/*
 * Describes channel entitlements in two forms. ChannelSubscription lists per-location display
 * numbers for a channel, while ChannelSubscription_v410 drops those and adds optional catch-up
 * window limits for IPTV and OTT. Each form has its own List wrapper, and neither wrapper carries
 * counts.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class ChannelSubscription
    {
        internal const string PropertyChannelRef = "ChannelRef";

        internal const string PropertyLocationDisplayChannelListItem = "LocationDisplayChannel";

        internal const string PropertyIsSubscribed = "isSubscribed";

        internal const string PropertyUpselling = "Upselling";

        public T_Channel_ref ChannelRef { get; set; }

        public List<LocationDisplayChannel> LocationDisplayChannels { get; set; }

        /// <summary>
        /// Plain bool, so an entry built without setting it reads as not subscribed.
        /// </summary>
        public bool IsSubscribed { get; set; }

        public T_Upselling Upselling { get; set; }
    }

    public class ChannelSubscription_v410
    {
        internal const string PropertyChannelRef = "ChannelRef";

        internal const string PropertyIsSubscribed = "isSubscribed";

        internal const string PropertyUpselling = "Upselling";

        internal const string PropertyAllowedIPTVCUWindowHours = "AllowedIPTVCUWindowHours";

        internal const string PropertyAllowedOTTCUWindowHours = "AllowedOTTCUWindowHours";

        public T_Channel_ref ChannelRef { get; set; }

        public bool IsSubscribed { get; set; }

        public T_Upselling Upselling { get; set; }

        /// <summary>
        /// Nullable hours: null is kept apart from an allowed window of 0 hours.
        /// </summary>
        public int? AllowedIPTVCUWindowHours { get; set; }

        public int? AllowedOTTCUWindowHours { get; set; }
    }

    public class T_ChannelSubscriptions : List<ChannelSubscription>
    {
        /// <summary>
        /// Both list classes use the same item name, ChannelSubscription, although they hold
        /// different item types.
        /// </summary>
        internal const string PropertyListItem = "ChannelSubscription";

        public T_ChannelSubscriptions()
            : base()
        {
        }

        public T_ChannelSubscriptions(IEnumerable<ChannelSubscription> collection)
            : base(collection)
        {
        }
    }

    public class T_ChannelSubscriptions_v410 : List<ChannelSubscription_v410>
    {
        internal const string PropertyListItem = "ChannelSubscription";

        public T_ChannelSubscriptions_v410()
            : base()
        {
        }

        public T_ChannelSubscriptions_v410(IEnumerable<ChannelSubscription_v410> collection)
            : base(collection)
        {
        }
    }
}
