/*
 * Copies per-user and per-configuration state onto a set of channels: subscription flags, display
 * numbers, baby content warnings, the current airing and the replay window. Every public method
 * returns early on a null channel collection. Otherwise, for each channel it unwraps decorators
 * through GetChannel to reach the concrete Channel and writes one property there. Channels that
 * never resolve to a Channel are left alone. The methods share no state and can run in any order,
 * except that the baby-warning method reads the existing flag, so it can only keep a warning set
 * earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices.Reflection
{
    public class ChannelReflectionUtility
    {
        /// <summary>
        /// Sets the TV subscription flag to whether userChannelIds contains the channel's Id. A
        /// null id list leaves the flag null rather than false, because the null-conditional
        /// Contains yields a bool?.
        /// </summary>
        public static void ReflectUsersTVChannels(ICollection<IChannel> channels, ICollection<string> userChannelIds)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);

                if (tvSubscribedChannel != null)
                {
                    tvSubscribedChannel.IsUserTVSubscribedChannel = userChannelIds?.Contains(channel.Id);
                }
            }
        }

        /// <summary>
        /// Same pattern as ReflectUsersTVChannels, writing the CPD subscription flag; a null id
        /// list sets it to null.
        /// </summary>
        public static void ReflectUsersCPDTVChannels(ICollection<IChannel> channels, ICollection<string> userChannelIds)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);

                if (tvSubscribedChannel != null)
                {
                    tvSubscribedChannel.IsUserCPDSubscribedChannel = userChannelIds?.Contains(channel.Id);
                }
            }
        }

        public static void ReflectUsersTVChannelDisplayNumbering(ICollection<IChannel> channels, ICollection<IChannelDisplayNumber> channelDisplayNumbers)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);

                if (tvSubscribedChannel != null)
                {
                    // Takes the DisplayNumber of the first entry whose ChannelId matches. With no
                    // match or a null list the number becomes null; for example, entries for "a"
                    // and "b" give channel "c" null.
                    tvSubscribedChannel.UsersTVDisplayNumber =
                        channelDisplayNumbers?.FirstOrDefault(c => c.ChannelId == channel.Id)?.DisplayNumber;
                }
            }
        }

        public static void ReflectUsersCPDTVReplayChannels(ICollection<IChannel> channels, ICollection<string> usersCPDReplayChannelIds)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);

                if (tvSubscribedChannel != null)
                {
                    tvSubscribedChannel.IsUserCPDReplaySubscribedChannel = usersCPDReplayChannelIds?.Contains(channel.Id);
                }
            }
        }

        public static void ReflectBabyContentWarningChannels(ICollection<IChannel> channels, ICollection<string> babyContentWarningChannelIds)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);

                if (tvSubscribedChannel != null)
                {
                    // A null id list counts as false here, unlike the subscription methods, which
                    // leave null.
                    var isInBabyContentWarningMode = babyContentWarningChannelIds?.Contains(channel.Id) ?? false;
                    // The warning survives only when the channel is listed and the flag was
                    // already true. For example, a listed channel with a null flag becomes false,
                    // and an unlisted channel with true becomes false; this method never switches
                    // a warning on.
                    tvSubscribedChannel.IsBabyContentWarningRequired = isInBabyContentWarningMode && tvSubscribedChannel.IsBabyContentWarningRequired.GetValueOrDefault();
                }
            }
        }

        public static void ReflectUsersCPDTVReplayPlusChannels(ICollection<IChannel> channels, ICollection<string> usersCPDReplayPlusChannelIds)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);
                if (tvSubscribedChannel != null)
                {
                    tvSubscribedChannel.IsUserCPDReplayPlusSubscribedChannel = usersCPDReplayPlusChannelIds?.Contains(channel.Id);
                }
            }
        }
        
        public static void ReflectCurrentAiring(ICollection<IChannel> channels, ICollection<IAiring> airings)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                var tvSubscribedChannel = GetChannel(channel);
                if (tvSubscribedChannel != null)
                {
                    // Picks the first airing, in collection order, for which BelongsToChannel is
                    // true; with none the current airing is cleared to null.
                    var currentAiring = airings.Where(airing => airing.BelongsToChannel(channel)).FirstOrDefault();
                    tvSubscribedChannel.CurrentAiring = currentAiring;
                }
            }
        }
        
        public static void ReflectReplayWindow(ICollection<IChannel> channels, TimeSpan replayWindow)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                // Channels without replay keep their existing ReplayWindow untouched.
                if (!channel.IsReplayEnabled)
                {
                    continue;
                }

                var tvSubscribedChannel = GetChannel(channel);
                if (tvSubscribedChannel != null)
                {
                    tvSubscribedChannel.ReplayWindow = replayWindow;
                }
            }
        }

        /// <summary>
        /// Follows DecoratedObject links until it reaches a Channel or something that is not a
        /// decorator. Returns null when the chain ends in another IChannel type or a null decorated
        /// object, since null fails both type tests and stops the loop.
        /// </summary>
        private static Channel GetChannel(IChannel channel)
        {
            // Testing for Channel in the condition stops the walk at a Channel even if it also
            // implements the decorator interface.
            while (channel is IDecoratorPattern<IChannel> && !(channel is Channel))
            {
                channel = (channel as IDecoratorPattern<IChannel>).DecoratedObject;
            }

            return channel as Channel;
        }
    }
}
