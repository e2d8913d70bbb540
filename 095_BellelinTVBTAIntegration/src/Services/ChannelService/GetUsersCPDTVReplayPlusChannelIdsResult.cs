/*
 * Builds the CPDTV replay-plus channel id list from a BTA channel-list reply and an account info
 * reply. Both HTTP responses go to the base in that order. Error is taken from the channel reply
 * alone. Only when it is null are the channels, subscriptions and account info handed to
 * BTAModelvsComponentModelConverter. The error-only constructor keeps an empty response array.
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
    public class GetUsersCPDTVReplayPlusChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersCPDTVReplayPlusChannelIdsResult
    {
        #region Constructors

        protected internal GetUsersCPDTVReplayPlusChannelIdsResult(Bellelin.BTA.Services.GetChannelsResult channelsResult, Bellelin.BTA.Services.GetAccountInfoResult accountInfoResult)
            : base(new HttpResponse[] { channelsResult.Response.HttpResponse, accountInfoResult.Response.HttpResponse })
        {
            if (channelsResult == null) throw new ArgumentNullException(nameof(channelsResult));

            Error = ConvertToError(channelsResult);
            if (Error == null) UsersCPDTVReplayPlusChannelIds = ConvertValidResponse(channelsResult, accountInfoResult);
        }

        protected internal GetUsersCPDTVReplayPlusChannelIdsResult(Bellelin.TV.DataModel.Error error) : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #endregion

        #region Protected virtual methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            // Because of the null-conditionals, a null result or a missing response hands null to
            // the error converter; whatever the converter returns for that decides whether
            // conversion runs.
            return ConverterFactory.ErrorConverter.Convert(result?.Response?.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult channelsResult, Bellelin.BTA.Services.GetAccountInfoResult accountInfoResult)
        {
            // Channels and subscriptions come from the channel reply and account info from the
            // second reply; missing pieces reach the converter as null.
            return BTAModelvsComponentModelConverter.ConvertToUsersCPDTVReplayPlusChannelIds(channelsResult.Response?.BTAResponse?.Channels, channelsResult.Response?.BTAResponse?.ChannelSubscriptions, accountInfoResult.Response?.BTAResponse?.AccountInfo);
        }

        #endregion
    }
}
