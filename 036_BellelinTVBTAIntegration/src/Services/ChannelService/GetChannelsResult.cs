/*
 * Wraps a task-based channel lookup into the TV service's channel result. The HTTP response goes
 * to the base class, and a BTA error is wrapped as the InnerError of a new Error. Channels are
 * converted to component data models only when there is no error. A second constructor builds a
 * result directly from a given Error and any HTTP responses.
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
    public class GetChannelsResult : Bellelin.TV.Services.ChannelService.Base.GetChannelsResult
    {
        protected internal GetChannelsResult(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
            : base(
                new HttpResponse[]
                {
                    result?.Response?.HttpResponse
                })
        {
            // This check runs after the base call, whose null-conditional access already handed
            // the base a one-element array holding null, so a null result reaches the base before
            // this throws.
            if (result == null) throw new ArgumentNullException("result");

            Error = ConvertToError(result);
            if (Error == null)
            {
                Channels = ConvertValidResponse(result);
            }
        }

        protected internal GetChannelsResult(
            Error error,
            params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Error = error;
        }


        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            // A response that is not an error gives a null Error, and the constructor uses that
            // null to decide whether to fill Channels.
            if (!result.Response.IsError)
                return null;

            return new Error {InnerError = ConverterFactory.ErrorConverter.Convert(result.Response.Error)};
        }

        protected virtual ICollection<IChannelDataModel> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetChannelsResult result)
        {
            return BTAModelvsComponentModelConverter.Convert(result.Response.BTAResponse?.Channels);
        }
    }
}
