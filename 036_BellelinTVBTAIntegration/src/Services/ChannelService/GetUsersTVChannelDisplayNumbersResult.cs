/*
 * Turns a task-based channel lookup into the user's TV channel display numbers. The HTTP response
 * goes to the base class and the response error is converted. Only when that yields no Error are
 * the channel display list, channel subscriptions and channels passed together to the converter. A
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

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetUsersTVChannelDisplayNumbersResult : Bellelin.TV.Services.ChannelService.Base.GetUsersTVChannelDisplayNumbersResult
    {
        protected internal GetUsersTVChannelDisplayNumbersResult(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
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
                UsersTVChannelDisplayNumbers = ConvertValidResponse(result);
            }
        }

        protected internal GetUsersTVChannelDisplayNumbersResult(
            Error error)
            : base(
                new HttpResponse[0])
        {
            Error = error;
        }

        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            // Response is dereferenced directly, so a result whose Response is null throws
            // NullReferenceException here rather than producing an Error.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<IChannelDisplayNumber> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            // Each argument uses null-conditional access, so a missing Response or BTAResponse
            // hands nulls to the converter instead of throwing.
            return BTAModelvsComponentModelConverter.ConvertToUsersTVChannelDisplayNumberingList(
                result.Response?.BTAResponse?.ChannelDisplayList,
                result.Response?.BTAResponse?.ChannelSubscriptions,
                result.Response?.BTAResponse?.Channels);
        }
    }
}
