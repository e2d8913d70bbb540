/*
 * A list of ChannelSubscription records, each entry named ChannelSubscription.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ChannelSubscriptions : List<ChannelSubscription>
    {
        public const string PropertyChannelSubscriptionListItem = "ChannelSubscription";
    }
}
