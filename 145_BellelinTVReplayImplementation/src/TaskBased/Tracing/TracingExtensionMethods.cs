/*
 * Turns request models, error responses, identifiers, ranges and replay policies into compact
 * one-line strings for tracing. Each overload returns a "<null>" marker for a null argument,
 * except the object fallback, which returns null. Otherwise it joins labelled fields as Name:value
 * pairs separated by ';'. Nested members are formatted by calling other overloads in this class,
 * chosen at compile time by each member's declared type, so a request's text is built from the
 * identifier, collection, range and context formats further down.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.DDD;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;

using GetBroadcastEntitlements = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;
using GetBroadcastOffer = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;
using GetEntitledBroadcasts = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts;
using GetEntitledChannels = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;
using GetEntitlements = Bellelin.TVReplay.API.Service.Models.GetEntitlements;
using GetOfferedBroadcasts = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;
using GetOfferedChannels = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;
using IBroadcastReplayPolicy = Bellelin.TVReplay.API.InformationModel.IBroadcastReplayPolicy;
using IChannelReplayPolicy = Bellelin.TVReplay.API.InformationModel.IChannelReplayPolicy;
using IConsumptionContext = Bellelin.TVReplay.API.InformationModel.IConsumptionContext;
using IExecutionContext = Bellelin.TVReplay.API.Service.IExecutionContext;
using OpenMediaConsumptionSession = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
using OpenMediaConsumptionSessionForCurrentClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient;
using OpenMediaConsumptionSessionForGivenClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient;
using OpenMediaConsumptionSessionForRemoteClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient;

namespace Bellelin.TVReplay.Implementation.TaskBased.Tracing
{
    internal static class TracingExtensionMethods
    {
        /// <summary>
        /// Fourteen digits, year through second with no separators, so the start time adds no
        /// spaces or punctuation to a broadcast identifier's trace.
        /// </summary>
        private const string _DateTimeTracingFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// Joins channel, trail id and start time with '_' from whichever tuple the containment
        /// mode names; any other mode yields the upper-case "&lt;NULL&gt;" marker rather than the
        /// "&lt;null&gt;" used elsewhere.
        /// </summary>
        public static string ToTracingInfo(this BEPBroadcastIdentifier id)
        {
            var tracingInfo = "<NULL>";

            if (id.Containment == BEPBroadcastIdentifier.ContainmentMode.TVProgram)
            {
                // The containment mode picks the cast: the identifier holds a program paired with
                // either an Airing or a ScheduleDetailv2, and only the second item is read.
                var programAndAiring = ((IContainer<Tuple<ProgramDetailv2, Airing>>)id).ContainedItem;

                tracingInfo = $"{programAndAiring.Item2.ChannelExtId}_{programAndAiring.Item2.SchTrailId}_{programAndAiring.Item2.StartDateTime.ToString(_DateTimeTracingFormat)}";
            }
            else if (id.Containment == BEPBroadcastIdentifier.ContainmentMode.TVSchedule)
            {
                var programAndSchedule = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)id).ContainedItem;

                tracingInfo = $"{programAndSchedule.Item2.ChannelExternalId}_{programAndSchedule.Item2.ScheduleTrailId}_{programAndSchedule.Item2.ProgramStartTime.ToString(_DateTimeTracingFormat)}";
            }

            return tracingInfo;
        }

        public static string ToTracingInfo(this IExecutionContext executionContext)
        {
            if (executionContext == null)
            {
                return "<null>";
            }

            // The field names are interpolated string literals, so the output reads
            // ClientId:value;TypeOfServiceConsumer:value and so on, five pairs in all.
            return $"{"ClientId"}:{executionContext.ClientId};{"TypeOfServiceConsumer"}:{executionContext.TypeOfServiceConsumer};{"TypeOfNetworkUsed"}:{executionContext.TypeOfNetworkUsed};{"Geolocation"}:{ToTracingInfo(executionContext.Geolocation)};{"IpAddress"}:{executionContext.IpAddress}";
        }

        public static string ToTracingInfo(this GetBroadcastEntitlements::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // The GetBroadcastOffer request below uses the same AccountId, BroadcastId and
            // MediaConsumptionContexts layout, so both requests trace alike.
            return $"AccountId:{requestModel.AccountId};BroadcastId:{ToTracingInfo(requestModel.BroadcastId)};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)}";
        }

        public static string ToTracingInfo(this GetBroadcastEntitlements::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            // Every error-response overload in this class produces only the Error field, as
            // Error:value, whichever operation it belongs to.
            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetEntitledBroadcasts::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // Ends with a trailing ';', unlike the single-broadcast requests; the
            // GetOfferedBroadcasts request uses the same layout.
            return $"AccountId:{requestModel.AccountId};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)};Channels:{ToTracingInfo(requestModel.Channels)};TimeWindow:{ToTracingInfo(requestModel.TimeWindow)};";
        }

        public static string ToTracingInfo(this GetEntitledBroadcasts::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetEntitledChannels::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // The channel-level requests, entitled or offered, carry only the account and the
            // consumption contexts.
            return $"AccountId:{requestModel.AccountId};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)}";
        }

        public static string ToTracingInfo(this GetEntitledChannels::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetEntitlements::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // Only the account is traced for this request.
            return $"AccountId:{requestModel.AccountId}";
        }

        public static string ToTracingInfo(this GetEntitlements::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetBroadcastOffer::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            return $"AccountId:{requestModel.AccountId};BroadcastId:{ToTracingInfo(requestModel.BroadcastId)};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)}";
        }

        public static string ToTracingInfo(this GetBroadcastOffer::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetOfferedBroadcasts::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            return $"AccountId:{requestModel.AccountId};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)};Channels:{ToTracingInfo(requestModel.Channels)};TimeWindow:{ToTracingInfo(requestModel.TimeWindow)};";
        }

        public static string ToTracingInfo(this GetOfferedBroadcasts::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this GetOfferedChannels::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            return $"AccountId:{requestModel.AccountId};MediaConsumptionContexts:{ToTracingInfo(requestModel.MediaConsumptionContexts)}";
        }

        public static string ToTracingInfo(this GetOfferedChannels::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this OpenMediaConsumptionSessionForCurrentClient::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // ChannelId is rendered through GetId(), and a null channel leaves an empty value
            // after "ChannelId:".
            return $"AccountId:{requestModel.AccountId};BroadcastId:{ToTracingInfo(requestModel.BroadcastId)};ChannelId:{requestModel.ChannelId?.GetId()}";
        }

        public static string ToTracingInfo(this OpenMediaConsumptionSession::IErrorResponseModel responseModel)
        {
            if (responseModel == null)
            {
                return "<null>";
            }

            return $"{"Error"}:{responseModel.Error}";
        }

        public static string ToTracingInfo(this OpenMediaConsumptionSessionForGivenClient::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // Adds the client id and the client and network types to the account, broadcast and
            // channel fields of the current-client request.
            return $"{"AccountId"}:{requestModel.AccountId};{"BroadcastId"}:{ToTracingInfo(requestModel.BroadcastId)};{"ChannelId"}:{requestModel.ChannelId?.GetId()};{"ClientId"}:{requestModel.ClientId};{"ClientType"}:{requestModel.ClientType};{"NetworkType"}:{requestModel.NetworkType}";
        }

        public static string ToTracingInfo(this OpenMediaConsumptionSessionForRemoteClient::IRequestModel requestModel)
        {
            if (requestModel == null)
            {
                return "<null>";
            }

            // ChannelId is read with '?.', so a missing channel gives an empty field, as in the
            // other session requests.
            return $"{"AccountId"}:{requestModel.AccountId};{"BroadcastId"}:{ToTracingInfo(requestModel.BroadcastId)};{"ChannelId"}:{requestModel.ChannelId?.GetId()};{"ClientId"}:{requestModel.ClientId};{"ClientType"}:{requestModel.ClientType};{"NetworkType"}:{requestModel.NetworkType}";
        }

        /// <summary>
        /// Inside this generic method i has type T, so the call binds to the object overload: each
        /// item prints its ToString, and a null item returns null, which String.Join writes as an
        /// empty slot, e.g. [a, null, b] gives "a;;b".
        /// </summary>
        public static string ToTracingInfo<T>(this IEnumerable<T> items)
        {
            if (items == null)
            {
                return "<null>";
            }

            return String.Join(";", items.Select(i => ToTracingInfo(i)));
        }

        /// <summary>
        /// An empty sequence gives an empty string and a null one gives "&lt;null&gt;", so the two
        /// can be told apart in the trace.
        /// </summary>
        public static string ToTracingInfo(this IEnumerable<BroadcastIdentifier> items)
        {
            if (items == null)
            {
                return "<null>";
            }

            return String.Join(";", items.Select(i => ToTracingInfo(i)));
        }

        /// <summary>
        /// Uses the same ';'-joined layout as the broadcast identifier list, with each channel
        /// identifier formatted by the overload that matches its type.
        /// </summary>
        public static string ToTracingInfo(this IEnumerable<ChannelIdentifier> items)
        {
            if (items == null)
            {
                return "<null>";
            }

            return String.Join(";", items.Select(i => ToTracingInfo(i)));
        }

        public static string ToTracingInfo(this IEnumerable<ValueObject<string>> items)
        {
            if (items == null)
            {
                return "<null>";
            }

            // Here i is a ValueObject<string>, so each element is traced as its Value.
            return String.Join(";", items.Select(i => ToTracingInfo(i)));
        }

        public static string ToTracingInfo(this IRange<DateTime> timeRange)
        {
            if (timeRange == null)
            {
                return "<null>";
            }

            // Start and End print with their plain ToString(), not the fourteen-digit format, and
            // "(x)" follows an excluded bound, so a range with only its end excluded reads
            // start-end(x).
            return timeRange.Start.ToString() + (timeRange.IsStartIncluded ? string.Empty : "(x)")
                   + "-" + timeRange.End.ToString() + (timeRange.IsEndIncluded ? string.Empty : "(x)");
        }

        public static string ToTracingInfo(this object item)
        {
            if (item == null)
            {
                // Returns null rather than "<null>", so a null member shows as nothing at all
                // inside an interpolated string.
                return null;
            }

            return item.ToString();
        }

        public static string ToTracingInfo(this ValueObject<string> identifier)
        {
            if (identifier == null)
            {
                return "<null>";
            }

            // The wrapped string is traced as it is, with no label.
            return identifier.Value;
        }

        public static string ToTracingInfo(this IConsumptionContext consumptionContext)
        {
            if (consumptionContext == null)
            {
                return "<null>";
            }

            // Only the client and network types are included, as ClientType:x;NetworkType:y.
            return $"{"ClientType"}:{consumptionContext.ClientType};{"NetworkType"}:{consumptionContext.NetworkType}";
        }

        public static string ToTracingInfo(this IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> dictionary)
        {
            if (dictionary == null)
            {
                return "<null>";
            }

            // Keys bind to the IConsumptionContext overload and values to the IChannelReplayPolicy
            // overload; an empty dictionary gives "{}".
            return "{" + string.Join(",", dictionary.Select(c => "{IConsumptionContext: \"" + (c.Key.ToTracingInfo()) + "\", IChannelReplayPolicy: \"" + (c.Value.ToTracingInfo()) + "\"")) + "}";
        }

        public static string ToTracingInfo(this IChannelReplayPolicy policy)
        {
            if (policy == null)
            {
                return "<null>";
            }

            // Each policy member goes through whichever overload matches its declared type, and
            // falls back to ToString through the object overload when none is more specific.
            return $"ChannelId:{policy.ChannelId.ToTracingInfo()};MediaConsumptionConditions:{policy.MediaConsumptionConditions.ToTracingInfo()};MediaContentAvailabilityRelativeToCurrentTime:{policy.MediaContentAvailabilityRelativeToCurrentTime.ToTracingInfo()}";
        }

        public static string ToTracingInfo(this IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> dictionary)
        {
            if (dictionary == null)
            {
                return "<null>";
            }

            // Values here bind to the IBroadcastReplayPolicy overload below, and keys to the
            // consumption context overload.
            return "{" + String.Join(",", dictionary.Select(c => "{IConsumptionContext: \"" + (c.Key.ToTracingInfo()) + "\", IChannelReplayPolicy: \"" + (c.Value.ToTracingInfo()) + "\"")) + "}";
        }

        public static string ToTracingInfo(this IBroadcastReplayPolicy policy)
        {
            if (policy == null)
            {
                return "<null>";
            }

            // Lists broadcast id, blacklisting flag, consumption conditions and the start-session
            // window, each formatted by the overload for its type.
            return $"BroadcastId:{policy.BroadcastId.ToTracingInfo()};IsSubjectToBlacklisting:{policy.IsSubjectToBlacklisting.ToTracingInfo()};MediaConsumptionConditions:{policy.MediaConsumptionConditions.ToTracingInfo()};StartReplaySessionWindow:{policy.StartReplaySessionWindow.ToTracingInfo()}";
        }
    }
}
