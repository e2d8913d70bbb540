/*
 * Decides whether a channel and a subscription, or a channel and a scheduled broadcast, refer to
 * the same channel by comparing their identifiers as strings. There are two matching overloads,
 * one for each subscription record type. Each filtering method runs the matching overload over
 * every given subscription and returns the matches as a materialised list, so enumerating the
 * result later does not repeat the comparisons. Null arguments are rejected with
 * ArgumentNullException before any comparison is made.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Semantics
{
    internal class ChannelSemantics
    {
        /// <summary>
        /// Matches when either channel identifier equals either subscription identifier, crosswise
        /// included. The reference-number comparisons require a non-null reference, so two missing
        /// references never count as a match; the external id comparisons likewise require a non-null id.
        /// </summary>
        public static bool AreReferringToSameChannel(T_Channel btaChannel, ChannelSubscription_v410 btaChannelSubscription)
        {
            if (btaChannel == null)
            {
                throw new ArgumentNullException(nameof(btaChannel));
            }
            if (btaChannelSubscription == null)
            {
                throw new ArgumentNullException(nameof(btaChannelSubscription));
            }

            var requestedChannel = btaChannel.ExternalId;
            var requestedChannelReference = btaChannel.ChannelReferenceNumber;
            // A subscription without a channel reference yields nulls here, which never match
            // anything.
            var subscribedChannel = btaChannelSubscription.ChannelRef?.ExtRef;
            var subscribedChannelReference = btaChannelSubscription.ChannelRef?.Ref;

            return ((requestedChannel != null) && (requestedChannel == subscribedChannel))
                || ((requestedChannel != null) && (requestedChannel == subscribedChannelReference))
                || ((requestedChannelReference != null) && (requestedChannelReference == subscribedChannelReference))
                || ((requestedChannelReference != null) && (requestedChannelReference == subscribedChannel));
        }

        /// <summary>
        /// Keeps each subscription for which the v410 matcher reports a match. An empty input gives
        /// an empty list, and a null element makes the matcher throw ArgumentNullException.
        /// </summary>
        public static IEnumerable<ChannelSubscription_v410> GetChannelRelatedSubscriptions(T_Channel btaChannel, IEnumerable<ChannelSubscription_v410> subscriptionsToAssess)
        {
            if (btaChannel == null) throw new ArgumentNullException(nameof(btaChannel));
            if (subscriptionsToAssess == null) throw new ArgumentNullException(nameof(subscriptionsToAssess));

            return subscriptionsToAssess.Where(subscription => AreReferringToSameChannel(btaChannel, subscription)).ToList();
        }

        /// <summary>
        /// Uses the same crosswise matching as the v410 overload, with two differences: the channel
        /// side uses the string form of ChannelId rather than ExternalId, and the first two
        /// comparisons have no null guard. When the subscription has no channel reference, both
        /// subscribed values are null, and a channel id string that is not null never equals them.
        /// </summary>
        public static bool AreReferringToSameChannel(T_Channel btaChannel, ChannelSubscription btaChannelSubscription)
        {
            if (btaChannel == null)
            {
                throw new ArgumentNullException(nameof(btaChannel));
            }
            if (btaChannelSubscription == null)
            {
                throw new ArgumentNullException(nameof(btaChannelSubscription));
            }

            var requestedChannel = btaChannel.ChannelId.ToString();
            var requestedChannelReference = btaChannel.ChannelReferenceNumber;
            var subscribedChannel = btaChannelSubscription.ChannelRef?.ExtRef;
            var subscribedChannelReference = btaChannelSubscription.ChannelRef?.Ref;

            return (requestedChannel == subscribedChannel)
                || (requestedChannel == subscribedChannelReference)
                || ((requestedChannelReference != null) && (requestedChannelReference == subscribedChannelReference))
                || ((requestedChannelReference != null) && (requestedChannelReference == subscribedChannel));
        }

        /// <summary>
        /// Filters the subscriptions with the overload above and materialises the result, as the
        /// v410 version does.
        /// </summary>
        public static IEnumerable<ChannelSubscription> GetChannelRelatedSubscriptions(T_Channel btaChannel, IEnumerable<ChannelSubscription> subscriptionsToAssess)
        {
            if (btaChannel == null) throw new ArgumentNullException(nameof(btaChannel));
            if (subscriptionsToAssess == null) throw new ArgumentNullException(nameof(subscriptionsToAssess));

            return subscriptionsToAssess.Where(subscription => AreReferringToSameChannel(btaChannel, subscription)).ToList();
        }

        /// <summary>
        /// A broadcast matches only when the external ids are equal, and a channel without an
        /// external id never matches, whatever the broadcast carries.
        /// </summary>
        public static bool AreReferringToSameChannel(T_Channel channel, ScheduleDetailv2 broadcast)
        {
            if (channel == null) throw new ArgumentNullException(nameof(channel));
            if (broadcast == null) throw new ArgumentNullException(nameof(broadcast));

            return channel.ExternalId != null && channel.ExternalId == broadcast.ChannelExternalId;
        }
    }
}
