/*
 * Wraps a BTA channel-list reply as the user's TV channel display numbers. The constructor sets
 * Error from the shared error converter. When that gives null, it builds the numbering list from
 * the reply's channel display list, subscriptions and channels. The other constructor carries an
 * error without HTTP responses.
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
    public class GetUsersTVChannelDisplayNumbersResult : Bellelin.TV.Services.ChannelService.Base.GetUsersTVChannelDisplayNumbersResult
    {
        #region Constructors

        protected internal GetUsersTVChannelDisplayNumbersResult(Bellelin.BTA.Services.GetChannelsResult result)
            : base(new[] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null) UsersTVChannelDisplayNumbers = ConvertValidResponse(result);
        }

        protected internal GetUsersTVChannelDisplayNumbersResult(Bellelin.TV.DataModel.Error error) : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #endregion

        #region Protected virtual methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            // A null return from the converter is the success signal the constructor checks before
            // converting the payload.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<IChannelDisplayNumber> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult result)
        {
            // The arguments go in the order display list, subscriptions, then channels, which
            // differs from the id results; any missing piece arrives as null.
            return BTAModelvsComponentModelConverter.ConvertToUsersTVChannelDisplayNumberingList(result.Response?.BTAResponse?.ChannelDisplayList, result.Response?.BTAResponse?.ChannelSubscriptions, result.Response?.BTAResponse?.Channels);
        }

        #endregion
    }
}
