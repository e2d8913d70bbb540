/*
 * A list of ChannelSubscription_v410 records, whose entries are also named ChannelSubscription.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ChannelSubscriptions_v410 : List<ChannelSubscription_v410>
    {
        public const string PropertyListItem = "ChannelSubscription";
    }
}
