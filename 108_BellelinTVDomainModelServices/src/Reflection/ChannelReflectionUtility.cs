/*
 * Static helpers that write per-user and per-channel facts onto channel models: subscriptions,
 * display numbers, baby content warnings, current airing and replay window. Each helper walks the
 * given channels and asks GetChannel for the Channel model behind each IChannel. It then calls one
 * setter on that model. Channels with no such model are skipped, and a null channel collection
 * makes a helper return at once. The helpers keep no shared state, so they can be called in any
 * order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Core;

namespace Bellelin.TV.DomainModelServices.Reflection
{
    [Obsolete("2020/03/31 No longer used. Not used in ChannelService.")]
    public class ChannelReflectionUtility
    {
        #region Tv channels

        /// <summary>
        /// Marks each channel as TV-subscribed when its Id is in userChannelIds. A null id list
        /// passes null to the setter instead of false. For example, ids {"a"} give true for channel
        /// "a" and false for channel "b", while a null list gives null for both.
        /// </summary>
        public static void ReflectUsersTVChannels(ICollection<IChannel> channels, ICollection<string> userChannelIds)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect TV channels
            foreach (var channel in channels)
            {
                Channel model = GetChannel(channel);
                if (model != null)
                {
                    model.SetIsUserTVSubscribedChannel(userChannelIds?.Contains(channel.Id));
                }
            }
        }

        #endregion Tv channels

        #region Cpd Tv channels

        /// <summary>
        /// Same pattern as the TV case, here for the CPD subscription flag: true, false, or null
        /// when no id list is given.
        /// </summary>
        public static void ReflectUsersCPDTVChannels(ICollection<IChannel> channels, ICollection<string> userChannelIds)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect CPD channels
            foreach (var channel in channels)
            {
                Channel model = GetChannel(channel);
                if (model != null)
                {
                    model.SetIsUserCPDSubscribedChannel(userChannelIds?.Contains(channel.Id));
                }
            }
        }

        #endregion Cpd Tv channels

        #region Display Numbering Of Tv Channels

        public static void ReflectUsersTVChannelDisplayNumbering(ICollection<IChannel> channels, ICollection<Bellelin.TV.DataModel.IChannelDisplayNumber> channelDisplayNumbers)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect TV display numbering
            foreach (var channel in channels)
            {
                // Find display number for channel id
                Channel model = GetChannel(channel);
                if (model != null)
                {
                    // Takes the first display-number entry whose ChannelId equals the channel Id.
                    // No match, or a null list, sets the display number to null.
                    model.SetUsersTVDisplayNumber(channelDisplayNumbers?.FirstOrDefault(c =>
                        c.ChannelId == channel.Id)?.DisplayNumber);
                }
            }
        }

        #endregion Display Numbering Of Tv Channels

        #region Cpd Tv replay channels

        /// <summary>
        /// Sets the CPD replay subscription flag for each channel from the id list, with null when
        /// the list itself is null.
        /// </summary>
        public static void ReflectUsersCPDTVReplayChannels(ICollection<IChannel> channels, ICollection<string> usersCPDReplayChannelIds)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect CPD replay channels
            foreach (var channel in channels)
            {
                Channel model = GetChannel(channel);
                if (model != null)
                {
                    model.SetIsUserCPDReplaySubscribedChannel(usersCPDReplayChannelIds?.Contains(channel.Id));
                }
            }
        }

        #endregion Cpd Tv replay channels

        #region Baby content warning channels

        public static void ReflectBabyContentWarningChannels(ICollection<IChannel> channels, ICollection<string> babyContentWarningChannelIds)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect baby content warning
            foreach (var channel in channels)
            {
                Channel model = GetChannel(channel);
                // Also views the channel as its data model, which carries the channel-side warning
                // flag. If either view is missing, the channel is left as it is.
                Bellelin.TV.DataModel.IChannelDataModel channelDataModel = channel.ConvertDecorating<IChannel, Bellelin.TV.DataModel.IChannelDataModel>();
                if (model != null && channelDataModel != null)
                {
                    bool UserRequestedCWS = babyContentWarningChannelIds != null && babyContentWarningChannelIds.Contains(channel.Id);
                    bool ChannelRequestsCWS = channelDataModel.IsBabyContentWarningRequired.GetValueOrDefault(false);
                    // The warning applies only when the user asked for it and the channel requires
                    // it. A null id list or a null channel flag counts as false, so the setter
                    // always gets true or false here.
                    model.SetIsBabyContentWarningRequired(UserRequestedCWS && ChannelRequestsCWS);
                }
            }
        }

        #endregion Baby content warning channels

        #region Cpd Replay Plus Tv channels

        /// <summary>
        /// Replay Plus counterpart of the CPD subscription helpers, passing null when no id list is
        /// given.
        /// </summary>
        public static void ReflectUsersCPDTVReplayPlusChannels(ICollection<IChannel> channels, ICollection<string> usersCPDReplayPlusChannelIds)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect CPD channels
            foreach (var channel in channels)
            {
                Channel model = GetChannel(channel);
                if (model != null)
                {
                    model.SetIsUserCPDReplayPlusSubscribedChannel(usersCPDReplayPlusChannelIds?.Contains(channel.Id));
                }
            }
        }

        #endregion Cpd Replay Plus Tv channels

        #region CurrentAiring

        public static void ReflectCurrentAiring(ICollection<IChannel> channels, ICollection<IAiring> airings)
        {
            // Null handling
            if (channels == null)
            {
                return;
            }

            // Reflect current airing
            foreach (var channel in channels)
            {
                Channel decorationChannel = GetChannel(channel);
                if (decorationChannel != null)
                {
                    // Picks the first airing, in the collection's order, for which
                    // BelongsToChannel is true. If none match, the channel's current airing is set
                    // to null.
                    IAiring currentAiring = airings.Where(airing => airing.BelongsToChannel(channel)).FirstOrDefault();
                    decorationChannel.SetCurrentAiring(currentAiring);
                }
            }
        }

        #endregion CurrentAiring

        #region Replay Window

        public static void ReflectReplayWindow(ICollection<IChannel> channels, TimeSpan replayWindow)
        {
            if (channels == null)
            {
                return;
            }

            foreach (var channel in channels)
            {
                // Only replay-enabled channels get the window. Other channels are not touched, so
                // any value they already hold stays.
                if (channel.IsReplayEnabled)
                {
                    Channel model = GetChannel(channel);
                    if (model != null)
                    {
                        model.SetReplayWindow(replayWindow);
                    }
                }
            }
        }

        #endregion Replay Window

        #region Replay Windows private methods

        /// <summary>
        /// Shared lookup used by every helper. Callers treat a null result as a channel without a
        /// Channel model and skip it.
        /// </summary>
        private static Channel GetChannel(IChannel channel)
        {
            return channel.ConvertDecorating<IChannel, Channel>();
        }

        #endregion Replay Windows private methods
    }
}
