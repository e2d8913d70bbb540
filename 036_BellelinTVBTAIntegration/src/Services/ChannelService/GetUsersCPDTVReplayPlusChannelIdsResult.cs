/*
 * Builds the UsersCPDTVReplayPlusChannelIds list from two task-based results: a channel lookup and
 * an account info lookup. Both HTTP responses are passed to the base class. Only the channel
 * result's error is converted. Ids are computed only when that conversion yields no Error, by
 * passing channels, channel subscriptions and account info together to the shared converter. A
 * second constructor records a given Error with no HTTP responses.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService.Base;

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetUsersCPDTVReplayPlusChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersCPDTVReplayPlusChannelIdsResult
    {
        protected internal GetUsersCPDTVReplayPlusChannelIdsResult(
            Bellelin.BTA.Services.TaskBased.GetChannelsResult channelsResult,
            GetAccountInfoResult accountInfoResult)
            : base(
                new HttpResponse[]
                {
                    channelsResult?.Response?.HttpResponse,
                    accountInfoResult.Response.HttpResponse
                })
        {
            // accountInfoResult is never null-checked, and the base call dereferences its Response
            // directly, so a null accountInfoResult fails in that call before this line.
            if (channelsResult == null) throw new ArgumentNullException("channelsResult");

            Error = ConvertToError(channelsResult);
            if (Error == null)
            {
                UsersCPDTVReplayPlusChannelIds = ConvertValidResponse(channelsResult, accountInfoResult);
            }
        }

        protected internal GetUsersCPDTVReplayPlusChannelIdsResult(
            Error error)
            : base(
                new HttpResponse[0])
        {
            Error = error;
        }

        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            // There is no IsError check here, so Error is whatever ErrorConverter returns for the
            // response's Error; a null result or Response passes null to it.
            return ConverterFactory.ErrorConverter.Convert(result?.Response?.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(
            Bellelin.BTA.Services.TaskBased.GetChannelsResult channelsResult,
            GetAccountInfoResult accountInfoResult)
        {
            return BTAModelvsComponentModelConverter.ConvertToUsersCPDTVReplayPlusChannelIds(
                channelsResult.Response?.BTAResponse?.Channels,
                channelsResult.Response?.BTAResponse?.ChannelSubscriptions,
                accountInfoResult.Response?.BTAResponse?.AccountInfo);
        }
    }
}
