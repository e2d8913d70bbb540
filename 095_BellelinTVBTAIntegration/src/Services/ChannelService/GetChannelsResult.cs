/*
 * Wraps a BTA channel-list reply as the TV layer's channel result. The first constructor passes
 * the reply's HTTP response to the base and derives Error from the reply's IsError flag. Only when
 * no error is found does it turn each BTA channel into a channel data model through the supplied
 * converter, pairing every channel with the same configuration settings and client profile. The
 * second constructor carries a ready-made error and any number of HTTP responses.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    public class GetChannelsResult : Bellelin.TV.Services.ChannelService.Base.GetChannelsResult
    {
        #region Constructors

        protected internal GetChannelsResult(Bellelin.BTA.Services.GetChannelsResult result, BTAConfigurationSettings btaConfigurationSettings, ClientProfile clientProfile, IConverter<Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>, IChannelDataModel> btaChannelToDataChannelConverter)
            : base(new[] { result?.Response?.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null) Channels = ConvertValidResponse(result, btaConfigurationSettings, clientProfile, btaChannelToDataChannelConverter);
        }

        #endregion

        #region Constructors

        protected internal GetChannelsResult(DataModel.Error error, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }

        #endregion

        #region Private static methods

        private static Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.GetChannelsResult result)
        {
            IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> btaErrorToDataErrorConverter = ErrorConverter.Instance;

            // A reply whose IsError is false yields null, which the constructor reads as success.
            return !result.Response.IsError ? null : btaErrorToDataErrorConverter.Convert(result.Response.Error);
        }

        private static ICollection<IChannelDataModel> ConvertValidResponse(Bellelin.BTA.Services.GetChannelsResult result, BTAConfigurationSettings btaConfigurationSettings, ClientProfile currentClientProfile, IConverter<Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>, IChannelDataModel> btaChannelToDataChannelConverter)
        {
            // This check runs only on the success path, because the constructor skips this method
            // when Error is set.
            if (btaChannelToDataChannelConverter == null) throw new ArgumentNullException(nameof(btaChannelToDataChannelConverter));

            // Channels stays null when the reply has no BTA body or no channel list; an empty
            // channel list gives an empty collection instead.
            ICollection<IChannelDataModel> channels = null;
            T_Channels btaChannels = result.Response.BTAResponse?.Channels;
            if (btaChannels != null)
            {
                // Null entries are skipped, so three channels with one null give two models, in
                // source order.
                channels = btaChannels.Where(c => c != null).Select(c => btaChannelToDataChannelConverter.Convert(Tuple.Create(c, btaConfigurationSettings, currentClientProfile))).ToList();
            }

            return channels;
        }

        #endregion
    }
}
