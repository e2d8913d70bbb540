/*
 * Derives TV replay availability for the STB and OTT application areas from account, channel,
 * subscription and program data; any other area raises ArgumentException wherever it is examined.
 * Entitlement checks look for packages either by external id or by required feature subtypes.
 * Replay windows are kept as negative TimeSpans, meaning hours to look back from now. The channel
 * or global configured window is capped by the longest look-back offered by the matching
 * subscriptions, and the entitled variants first drop subscriptions that are not subscribed. Start
 * windows for a single airing combine blacklisting delays with the look-back and are intersected
 * with the range reachable from the current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Range;

namespace Bellelin.BTA.Semantics
{
    internal static class ReplaySemantics
    {
        /// <summary>
        /// These are the replay package external ids: IsEntitledToReplay accepts either one, while
        /// IsEntitledToReplayPlus accepts only the second.
        /// </summary>
        private const string _ReplayExternalId = "TVREPLAY";
        private const string _ReplayPlusExternalId = "TVREPLAYPL";

        /// <summary>
        /// A single package must carry every one of these subtypes to grant fast-forward;
        /// GetReplayRelatedPackages checks them against the same package.
        /// </summary>
        private static readonly IReadOnlyCollection<T_PackageItemSubtype> _FastForwardFeatures = new List<T_PackageItemSubtype>
        {
            T_PackageItemSubtype.AdSkp,
            T_PackageItemSubtype.CUTV
        };

        /// <summary>
        /// Returns the account's packages whose subtype list contains every requested feature,
        /// skipping null packages and packages without subtype data. With an empty feature list,
        /// every remaining package qualifies, because All over no items is true.
        /// </summary>
        private static IEnumerable<T_ItemSubscribedPackageType> GetReplayRelatedPackages(T_AccountInfo btaAccountInfo, IReadOnlyCollection<T_PackageItemSubtype> featuresToVerify)
        {
            if (btaAccountInfo == null) throw new ArgumentNullException(nameof(btaAccountInfo));

            return btaAccountInfo.ItemPackageTypeList.Where(
                p => p != null &&
                     p.ItemSubtypes != null &&
                     p.ItemSubtypes.ItemSubtypeList != null &&
                     featuresToVerify.All(
                         feature => p.ItemSubtypes.ItemSubtypeList.Any(
                                 i => i == feature))).ToList();
        }

        /// <summary>
        /// STB reads IsCUTVEnabled and OTT reads IsOTTCUTVEnabled, and a missing flag counts as not
        /// configured. An area other than these two throws ArgumentException, even for a channel
        /// that has neither flag set.
        /// </summary>
        public static bool IsChannelConfiguredForReplay(ApplicationArea btaApplicationArea, T_Channel btaChannel)
        {
            if (btaChannel == null)
            {
                throw new ArgumentNullException(nameof(btaChannel));
            }
            return btaApplicationArea == ApplicationArea.STB
                ? btaChannel.IsCUTVEnabled ?? false
                : btaApplicationArea == ApplicationArea.OTT
                    ? btaChannel.IsOTTCUTVEnabled ?? false
                    : throw new ArgumentException(@"Argument not understood.", nameof(btaApplicationArea));
        }

        /// <summary>
        /// Returns a materialised list; a null channel element raises ArgumentNullException from
        /// the per-channel check.
        /// </summary>
        public static IEnumerable<T_Channel> GetReplayConfiguredChannels(ApplicationArea btaApplicationArea, IEnumerable<T_Channel> btaChannels)
        {
            if (btaChannels == null)
            {
                throw new ArgumentNullException(nameof(btaChannels));
            }

            return btaChannels.Where(channel => IsChannelConfiguredForReplay(btaApplicationArea, channel)).ToList();
        }

        /// <summary>
        /// Global fallback window, negated into a look-back. V4 STB clients use CUTVWindow and all
        /// others use ExtCUTVWindow, so a value of 48 becomes -48 hours.
        /// </summary>
        private static TimeSpan GetConfiguredDefaultChannelReplayWindow(BTAResponseGetGlobalData btaGlobalData, bool isClientV4STB)
        {
            if (btaGlobalData == null)
            {
                throw new ArgumentNullException(nameof(btaGlobalData));
            }

            return !isClientV4STB
                ? TimeSpan.FromHours(-btaGlobalData.ExtCUTVWindow)
                : TimeSpan.FromHours(-btaGlobalData.CUTVWindow);
        }

        /// <summary>
        /// Reads the per-channel maximum in hours for the given area and negates it like the global
        /// window. Returns null when the channel sets no maximum, which lets
        /// GetConfiguredReplayWindow fall back to the global value.
        /// </summary>
        private static TimeSpan? GetConfiguredChannelReplayWindow(ApplicationArea btaApplicationArea, T_Channel btaChannel)
        {
            if (btaChannel == null)
            {
                throw new ArgumentNullException(nameof(btaChannel));
            }

            int? channelWindow;
            if (btaApplicationArea == ApplicationArea.STB)
            {
                channelWindow = btaChannel.IPTVCUWindowMaxHours;
            }
            else if (btaApplicationArea == ApplicationArea.OTT)
            {
                channelWindow = btaChannel.OTTCUWindowMaxHours;
            }
            else
            {
                throw new ArgumentException("Argument not understood.", nameof(btaApplicationArea));
            }

            return channelWindow == null
                ? null
                : (TimeSpan?)TimeSpan.FromHours(-channelWindow.Value);
        }

        /// <summary>
        /// Throws ArgumentException for a channel that is not configured for replay. V4 STB clients
        /// always take the global CUTVWindow, and an OTT request from them throws
        /// NotSupportedException. Other clients take the per-channel maximum and fall back to
        /// ExtCUTVWindow. Example: a non-V4 OTT request on a channel with OTTCUWindowMaxHours 72
        /// gives -72 hours; with that value unset and ExtCUTVWindow 24, it gives -24 hours.
        /// </summary>
        public static TimeSpan GetConfiguredReplayWindow(ApplicationArea btaApplicationArea, T_Channel btaChannel, BTAResponseGetGlobalData btaGlobalData, bool isClientV4STB)
        {
            if (!IsChannelConfiguredForReplay(btaApplicationArea, btaChannel))
            {
                throw new ArgumentException(nameof(btaChannel));
            }

            if (isClientV4STB)
            {
                if (btaApplicationArea == ApplicationArea.OTT)
                {
                    throw new NotSupportedException();
                }

                return GetConfiguredDefaultChannelReplayWindow(btaGlobalData, isClientV4STB);
            }

            var configuredWindow = GetConfiguredChannelReplayWindow(btaApplicationArea, btaChannel);
            return configuredWindow.HasValue ? configuredWindow.GetValueOrDefault() : GetConfiguredDefaultChannelReplayWindow(btaGlobalData, isClientV4STB);
        }

        /// <summary>
        /// Reads the hours the subscription allows for the area and negates them. Returns null when
        /// the subscription states no allowance, so that subscription is left out of the minimum
        /// taken by GetReplayWindowOfferedBySubscriptions.
        /// </summary>
        private static TimeSpan? GetReplayWindowOfferedByChannelSubscription(ApplicationArea btaApplicationArea, ChannelSubscription_v410 btaChannelSubscription)
        {
            if (btaChannelSubscription == null)
            {
                throw new ArgumentNullException(nameof(btaChannelSubscription));
            }

            TimeSpan? channelWindow = null;

            int? allowedReplayWindow
                = btaApplicationArea == ApplicationArea.STB ? btaChannelSubscription.AllowedIPTVCUWindowHours
                    : btaApplicationArea == ApplicationArea.OTT ? btaChannelSubscription.AllowedOTTCUWindowHours
                    : throw new ArgumentException("Argument not understood.", nameof(btaApplicationArea));

            if (allowedReplayWindow.HasValue)
            {
                channelWindow = TimeSpan.FromHours(-allowedReplayWindow.Value);
            }

            return channelWindow;
        }

        /// <summary>
        /// The minimum of the negative windows is the longest look-back any subscription offers:
        /// allowances of 24 and 48 hours give -48 hours. Returns null when the list is empty or no
        /// subscription states an allowance.
        /// </summary>
        private static TimeSpan? GetReplayWindowOfferedBySubscriptions(ApplicationArea btaApplicationArea, IEnumerable<ChannelSubscription_v410> btaSubscriptions)
        {
            if (btaSubscriptions == null)
            {
                throw new ArgumentNullException(nameof(btaSubscriptions));
            }

            var replayWindowOffered
                = (btaSubscriptions
                        .Select(subscribedChannel => new { subscribedChannel, replayWindow = GetReplayWindowOfferedByChannelSubscription(btaApplicationArea, subscribedChannel) })
                        .Where(a => a.replayWindow.HasValue)
                        .Select(a => a.replayWindow.Value))
                    .ToList();

            return replayWindowOffered.Any()
                ? replayWindowOffered.Min()
                : (TimeSpan?)null;
        }

        public static TimeSpan? GetOfferedReplayWindow(ApplicationArea btaApplicationArea, T_Channel btaChannel, BTAResponseGetGlobalData btaGlobalData, IEnumerable<ChannelSubscription_v410> btaSubscriptions, bool isClientV4STB)
        {
            // The configured window is limited by what the channel's subscriptions offer; null when
            // the channel is not configured for replay or no subscription (or no list) offers a window.
            if (!IsChannelConfiguredForReplay(btaApplicationArea, btaChannel))
            {
                return null;
            }

            // This is computed before the subscriptions are examined, so a V4 STB client asking
            // for OTT gets NotSupportedException even when no subscription offers a window.
            // Example: a configured -72 hours with subscriptions offering -24 hours returns -24
            // hours, while a configured -12 hours returns -12 hours.
            var configuredWindow = GetConfiguredReplayWindow(btaApplicationArea, btaChannel, btaGlobalData, isClientV4STB);
            // Only subscriptions that refer to this channel count. A null subscription list is
            // treated as empty, which produces a null result.
            var subscribedWindow = GetReplayWindowOfferedBySubscriptions(btaApplicationArea, btaSubscriptions?.Where(subscription => ChannelSemantics.AreReferringToSameChannel(btaChannel, subscription)) ?? Enumerable.Empty<ChannelSubscription_v410>());
            // Values are negative, so the larger one is the shorter look-back.
            return subscribedWindow.HasValue
                ? (TimeSpan?)(configuredWindow > subscribedWindow.Value ? configuredWindow : subscribedWindow.Value)
                : null;
        }

        /// <summary>
        /// Keeps the replay-configured channels that at least one subscription refers to, using the
        /// v410 matcher. The subscriptions are copied into a list once, so List.Exists can scan
        /// them for each channel. A null channel list throws from GetReplayConfiguredChannels.
        /// </summary>
        public static IEnumerable<T_Channel> GetOfferedChannels(ApplicationArea btaApplicationArea, IEnumerable<T_Channel> btaChannels, IEnumerable<ChannelSubscription_v410> btaSubscriptions)
        {
            if (btaSubscriptions == null)
            {
                throw new ArgumentNullException(nameof(btaSubscriptions));
            }

            var replayConfiguredChannels = GetReplayConfiguredChannels(btaApplicationArea, btaChannels);
            var subscriptions = btaSubscriptions.ToList();

            return replayConfiguredChannels.Where(channel => subscriptions.Exists(subscription => ChannelSemantics.AreReferringToSameChannel(channel, subscription))).ToList();
        }

        /// <summary>
        /// Asks SubscriptionSemantics for packages matching either replay external id; any result
        /// grants replay, so a replay-plus package counts as well.
        /// </summary>
        public static bool IsEntitledToReplay(T_AccountInfo btaAccountInfo)
        {
            if (btaAccountInfo == null) throw new ArgumentNullException(nameof(btaAccountInfo));

            return SubscriptionSemantics.GetPackagesWithMatchingExternalIds(btaAccountInfo.ItemPackageTypeList, new List<string> { _ReplayExternalId, _ReplayPlusExternalId }).Any();
        }

        /// <summary>
        /// Matches only the replay-plus external id, so a package with only the plain replay id
        /// does not qualify.
        /// </summary>
        public static bool IsEntitledToReplayPlus(T_AccountInfo btaAccountInfo)
        {
            if (btaAccountInfo == null) throw new ArgumentNullException(nameof(btaAccountInfo));

            return SubscriptionSemantics.GetPackagesWithMatchingExternalIds(btaAccountInfo.ItemPackageTypeList, new List<string> { _ReplayPlusExternalId }).Any();
        }

        /// <summary>
        /// Requires a single package carrying both AdSkp and CUTV; packages that split the two
        /// features between them do not qualify. A null account throws from
        /// GetReplayRelatedPackages.
        /// </summary>
        public static bool IsEntitledToFastForward(T_AccountInfo btaAccountInfo)
        {
            return GetReplayRelatedPackages(btaAccountInfo, _FastForwardFeatures).Any();
        }

        /// <summary>
        /// Behaves like GetOfferedReplayWindow restricted to subscriptions marked IsSubscribed. A
        /// null list is passed on as null and so gives a null window.
        /// </summary>
        public static TimeSpan? GetEntitledReplayWindow(ApplicationArea btaApplicationArea, T_Channel btaChannel, BTAResponseGetGlobalData btaResponseGetGlobalData, IEnumerable<ChannelSubscription_v410> btaSubscriptions, bool isClientV4STB)
        {
            return GetOfferedReplayWindow(btaApplicationArea, btaChannel, btaResponseGetGlobalData, btaSubscriptions?.Where(subscription => subscription.IsSubscribed).ToList(), isClientV4STB);
        }

        /// <summary>
        /// Unlike GetEntitledReplayWindow, this throws on a null subscription list; otherwise it
        /// passes only IsSubscribed entries to GetOfferedChannels.
        /// </summary>
        public static IEnumerable<T_Channel> GetEntitledChannels(ApplicationArea btaApplicationArea, IEnumerable<T_Channel> btaChannels, IEnumerable<ChannelSubscription_v410> btaSubscriptions)
        {
            if (btaSubscriptions == null)
            {
                throw new ArgumentNullException(nameof(btaSubscriptions));
            }

            var subscriptions = btaSubscriptions.Where(subscription => subscription.IsSubscribed).ToList();
            return GetOfferedChannels(btaApplicationArea, btaChannels, subscriptions);
        }

        /// <summary>
        /// Reads the STB or OTT blacklist flag of the program; the ProgramDetailv2 overload below
        /// does the same for the other program record type.
        /// </summary>
        public static bool IsSubjectToBlacklisting(ApplicationArea btaApplicationArea, ProgramDetail programDetail)
        {
            if (programDetail == null) throw new ArgumentNullException(nameof(programDetail));

            return btaApplicationArea == ApplicationArea.STB
                ? programDetail.IsBlacklisted
                : btaApplicationArea == ApplicationArea.OTT
                    ? programDetail.IsOTTBlacklisted
                    : throw new ArgumentException("Argument not understood.", nameof(btaApplicationArea));
        }

        public static bool IsSubjectToBlacklisting(ApplicationArea btaApplicationArea, ProgramDetailv2 programDetail)
        {
            if (programDetail == null) throw new ArgumentNullException(nameof(programDetail));

            return btaApplicationArea == ApplicationArea.STB
                ? programDetail.IsBlacklisted
                : btaApplicationArea == ApplicationArea.OTT
                    ? programDetail.IsOTTBlacklisted
                    : throw new ArgumentException("Argument not understood.", nameof(btaApplicationArea));
        }

        /// <summary>
        /// The program must be blacklisted for the area, otherwise this throws
        /// InvalidOperationException. The interval is in seconds, so 900 gives 15 minutes.
        /// </summary>
        public static TimeSpan GetMaximumDelayOfReplayStartAfterEndOfBlacklistedBroadcast(ApplicationArea btaApplicationArea, ProgramDetail programDetail)
        {
            if (programDetail == null) throw new ArgumentNullException(nameof(programDetail));
            if (!IsSubjectToBlacklisting(btaApplicationArea, programDetail)) throw new InvalidOperationException("The program is not defined as being subject to blacklisting.");

            return btaApplicationArea == ApplicationArea.STB
                ? TimeSpan.FromSeconds(programDetail.BlacklistInterval)
                : btaApplicationArea == ApplicationArea.OTT
                    ? TimeSpan.FromSeconds(programDetail.OTTBlacklistInterval)
                    : throw new ArgumentException("Argument not understood.", nameof(btaApplicationArea));
        }

        public static TimeSpan GetMaximumDelayOfReplayStartAfterEndOfBlacklistedBroadcast(ApplicationArea btaApplicationArea, ProgramDetailv2 programDetail)
        {
            if (programDetail == null) throw new ArgumentNullException(nameof(programDetail));
            if (!IsSubjectToBlacklisting(btaApplicationArea, programDetail)) throw new InvalidOperationException("The program is not defined as being subject to blacklisting.");

            // The result starts at zero, but IsSubjectToBlacklisting has already thrown for any
            // area other than STB or OTT, so one of the two assignments always runs.
            var result = new TimeSpan();
            if (btaApplicationArea == ApplicationArea.STB)
                result = TimeSpan.FromSeconds(programDetail.BlacklistIntervalInSeconds);

            if (btaApplicationArea == ApplicationArea.OTT)
                result = TimeSpan.FromSeconds(programDetail.OTTBlacklistIntervalInSeconds);

            return result;
        }

        /// <summary>
        /// Unpacks the start time and duration from the schedule detail and delegates to the shared
        /// airing calculation.
        /// </summary>
        public static ComparableBoundsCheckableRange<DateTime> GetConfiguredReplayStartWindowOfBroadcast(ApplicationArea btaApplicationArea, ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail)
        {
            if (scheduleDetail == null) throw new ArgumentNullException(nameof(scheduleDetail));
            return GetConfiguredReplayStartWindowOfAiring(btaApplicationArea, scheduleDetail.ProgramStartTime, scheduleDetail.DurationInMinutes, programDetail);
        }

        public static ComparableBoundsCheckableRange<DateTime> GetConfiguredReplayStartWindowOfAiring(ApplicationArea btaApplicationArea, Airing airing, ProgramDetailv2 programDetail)
        {
            if (airing == null) throw new ArgumentNullException(nameof(airing));
            return GetConfiguredReplayStartWindowOfAiring(btaApplicationArea, airing.StartDateTime, airing.Duration, programDetail);
        }

        /// <summary>
        /// Returns the range of times from which replay of this airing may start, before the
        /// look-back is applied; a null program throws from IsSubjectToBlacklisting. Without
        /// blacklisting, the range runs from the airing start to DateTime.MaxValue, which
        /// GetReplayStartWindowOfAiring treats as open-ended. With blacklisting, it ends at the
        /// airing end plus the allowed delay: an airing at 20:00 lasting 60 minutes with a 900
        /// second interval gives 20:00 to 21:15.
        /// </summary>
        private static ComparableBoundsCheckableRange<DateTime> GetConfiguredReplayStartWindowOfAiring(ApplicationArea btaApplicationArea, DateTime startOfBroadcast, int durationInMinutes, ProgramDetailv2 programDetail)
        {
            if (!IsSubjectToBlacklisting(btaApplicationArea, programDetail))
            {
                return new ComparableBoundsCheckableRange<DateTime>(
                    startOfBroadcast,
                    DateTime.MaxValue);
            }

            var maximumDelayOfReplayStartAfterEndOfBlacklistedBroadcast = GetMaximumDelayOfReplayStartAfterEndOfBlacklistedBroadcast(btaApplicationArea, programDetail);
            var lastPossibleTimeFromWhichChannelReplayingIsAvailable = startOfBroadcast
                .AddMinutes(durationInMinutes)
                + maximumDelayOfReplayStartAfterEndOfBlacklistedBroadcast;

            return new ComparableBoundsCheckableRange<DateTime>(
                startOfBroadcast,
                lastPossibleTimeFromWhichChannelReplayingIsAvailable);
        }

        /// <summary>
        /// Derives the airing end from the schedule detail and hands over to the shared
        /// calculation; channelReplayWindow is taken as a negative look-back, like the values the
        /// window methods above return.
        /// </summary>
        public static IBoundsCheckableRange<DateTime> GetReplayStartWindowOfBroadcast(DateTime currentTime, TimeSpan channelReplayWindow, IBoundsCheckableRange<DateTime> configuredAiringReplayWindow, ScheduleDetailv2 scheduleData)
        {
            return GetReplayStartWindowOfAiring(currentTime, channelReplayWindow, configuredAiringReplayWindow, AiringSemantics.GetAiringEndTime(scheduleData));
        }

        public static IBoundsCheckableRange<DateTime> GetReplayStartWindowOfAiring(DateTime currentTime, TimeSpan channelReplayWindow, IBoundsCheckableRange<DateTime> configuredAiringReplayWindow, Airing airing)
        {
            return GetReplayStartWindowOfAiring(currentTime, channelReplayWindow, configuredAiringReplayWindow, AiringSemantics.GetAiringEndTime(airing));
        }

        /// <summary>
        /// Intersects the times reachable by looking back from now with the configured start window
        /// of the airing; the result is null when the two do not overlap.
        /// </summary>
        private static IBoundsCheckableRange<DateTime> GetReplayStartWindowOfAiring(DateTime currentTime, TimeSpan channelReplayWindow, IBoundsCheckableRange<DateTime> configuredAiringReplayWindow, DateTime airingEndTime)
        {
            // The earliest start is now plus the negative look-back: 12:00 on day 3 with -48 hours
            // gives 12:00 on day 1. The range has no upper limit and includes both bounds.
            var availableReplayRangeByReplayConfigurationAndTime = new ComparableBoundsCheckableRange<DateTime>(
                currentTime + channelReplayWindow,
                DateTime.MaxValue,
                isStartIncluded: true,
                isEndIncluded: true);
            var configuredReplayStartWindow = configuredAiringReplayWindow;
            // An open-ended configured window, which is what a program without blacklisting gets,
            // is closed at the airing end minus the negative look-back. Example: an airing ending
            // at 21:00 on day 2 with -48 hours closes the window at 21:00 on day 4, end included.
            // Windows of blacklisted programs keep their own end.
            if (configuredReplayStartWindow.End == DateTime.MaxValue)
            {
                configuredReplayStartWindow = new ComparableBoundsCheckableRange<DateTime>(
                    configuredAiringReplayWindow.Start,
                    airingEndTime.Add(-channelReplayWindow),
                    configuredAiringReplayWindow.IsStartIncluded,
                    true);
            }

            // With the examples above, 12:00 day 1 onward intersected with 20:00 day 2 to 21:00
            // day 4 gives 20:00 day 2 to 21:00 day 4.
            return availableReplayRangeByReplayConfigurationAndTime.Intersect(configuredReplayStartWindow);
        }
    }
}
