/*
 * Wraps a BTA channel-list reply as the ids of the channels the user has under CPDTV. The
 * constructor takes Error from the shared error converter. Only when that yields null does it ask
 * BTAModelvsComponentModelConverter for the ids, using the reply's channels and subscriptions. The
 * second constructor carries an error with no HTTP responses.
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
    public class GetUsersCPDTVChannelIdsResult : Bellelin.TV.Services.ChannelService.Base.GetUsersCPDTVChannelIdsResult
    {
        #region Constructors

        protected internal GetUsersCPDTVChannelIdsResult(Bellelin.BTA.Services.GetChannelsResult result)
            : base(new[] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null) UsersCPDTVChannelIds = ConvertValidResponse(result);
        }

        protected internal GetUsersCPDTVChannelIdsResult(Bellelin.TV.DataModel.Error error) : base(Array.Empty<HttpResponse>())
        {
            Error = error;
        }

        #endregion

        #region Protected virtual methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            // The reply's error goes to the converter as it is. A null return is what lets the
            // constructor convert the payload.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<string> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult result)
        {
            return BTAModelvsComponentModelConverter.ConvertToUsersCPDTVChannelIds(result.Response?.BTAResponse?.Channels, result.Response?.BTAResponse?.ChannelSubscriptions);
        }

        #endregion
    }
}
