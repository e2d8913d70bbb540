/*
 * Builds the CPDTV replay channel id list from two BTA replies: the channel list and the account
 * info. The base receives both HTTP responses, channels first, then account info. Only the channel
 * reply decides Error; when the converter reports none, BTAModelvsComponentModelConverter builds
 * the ids from the channels, the subscriptions and the account info. The error-only constructor
 * passes no HTTP responses.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetUsersCPDTVReplayChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersCPDTVReplayChannelIdsResult
    {
        #region Constructors

        protected internal GetUsersCPDTVReplayChannelIdsResult(Bellelin.BTA.Services.GetChannelsResult channelsResult, Bellelin.BTA.Services.GetAccountInfoResult accountInfoResult) : base(new HttpResponse[] { channelsResult.Response.HttpResponse, accountInfoResult.Response.HttpResponse })
        {
            if (channelsResult == null) throw new ArgumentNullException(nameof(channelsResult));

            // Error comes from the channel reply alone; the account info reply only feeds the
            // conversion below.
            Error = ConvertToError(channelsResult);
            if (Error == null) UsersCPDTVReplayChannelIds = ConvertValidResponse(channelsResult, accountInfoResult);
        }

        protected internal GetUsersCPDTVReplayChannelIdsResult(Bellelin.TV.DataModel.Error error) : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #endregion

        #region Protected virtual methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response?.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult channelsResult, Bellelin.BTA.Services.GetAccountInfoResult accountInfoResult)
        {
            // Each part is read through null-conditionals, so a missing body or list reaches the
            // converter as null rather than throwing here.
            return BTAModelvsComponentModelConverter.ConvertToUsersCPDTVReplayChannelIds(channelsResult.Response?.BTAResponse?.Channels, channelsResult.Response?.BTAResponse?.ChannelSubscriptions, accountInfoResult.Response?.BTAResponse?.AccountInfo);
        }

        #endregion
    }
}
