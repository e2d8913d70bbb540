/*
 * Wraps a BTA channel-list reply as the ids of the TV channels the user is subscribed to. Error
 * comes from the shared error converter. When Error is null, the ids are computed here by matching
 * every channel against every subscription.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetUsersTVChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersTVChannelIdsResult
    {
        #region Constructors

        protected internal GetUsersTVChannelIdsResult(Bellelin.BTA.Services.GetChannelsResult result)
            : base(new[] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null) UsersTVChannelIds = ConvertValidResponse(result);
        }

        protected internal GetUsersTVChannelIdsResult(Bellelin.TV.DataModel.Error error) : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #endregion

        #region Protected virtual methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult result)
        {
            T_Channels channels = result?.Response?.BTAResponse?.Channels;
            T_ChannelSubscriptions_v410 channelSubscriptions = result?.Response?.BTAResponse?.ChannelSubscriptions;

            // Each channel is paired with each subscription, and a pair is kept when the
            // subscription's ChannelRef points at the channel's ExternalId and IsSubscribed is
            // true. For example, channels A and B with subscriptions A subscribed and B not give
            // [A]. Two subscribed entries for A give A twice. If either list is null, the result
            // is null rather than an empty list.
            return channels == null || channelSubscriptions == null ? null : channels.SelectMany(channel => channelSubscriptions, (channel, subscription) => new { channel, subscription }).Where(a => a.subscription.ChannelRef != null && a.subscription.ChannelRef.Ref.Equals(a.channel.ExternalId) && a.subscription.IsSubscribed).Select(a => a.channel.ExternalId).ToList();
        }

        #endregion
    }
}
