/*
 * Builds the ids of TV channels the user is subscribed to from a task-based channel lookup. The
 * constructor forwards the HTTP response to the base class and converts the response error. It
 * computes ids only when that conversion yields no Error. A second constructor records a given
 * Error with no HTTP responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetUsersTVChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersTVChannelIdsResult
    {
        protected internal GetUsersTVChannelIdsResult(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
            : base(
                new HttpResponse[]
                {
                    result?.Response?.HttpResponse
                })
        {
            if (result == null) throw new ArgumentNullException("result");

            Error = ConvertToError(result);
            if (Error == null)
            {
                UsersTVChannelIds = ConvertValidResponse(result);
            }
        }

        protected internal GetUsersTVChannelIdsResult(
            Error error)
            : base(
                new HttpResponse[0])
        {
            Error = error;
        }

        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            var channels = result?.Response?.BTAResponse?.Channels;
            var channelSubscriptions = result?.Response?.BTAResponse?.ChannelSubscriptions;

            // If either list is missing, the result is null rather than an empty collection;
            // present but empty lists produce an empty list.
            if (channels == null || channelSubscriptions == null)
                return null;

            // Pairs every channel with every subscription and keeps a channel's ExternalId when a
            // subscription's ChannelRef.Ref equals it and IsSubscribed is true. Example: channels
            // A and B with subscriptions (ref A, subscribed) and (ref B, not subscribed) give [A].
            // Two subscribed entries both referencing A would give [A, A], since nothing removes
            // repeats.
            return channels
                .SelectMany(channel => channelSubscriptions, (channel, subscription) => new {channel, subscription})
                .Where(a => (a.subscription.ChannelRef != null) && a.subscription.ChannelRef.Ref.Equals(a.channel.ExternalId) && a.subscription.IsSubscribed)
                .Select(a => a.channel.ExternalId)
                .ToList();
        }
    }
}
