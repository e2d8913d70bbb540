using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Converters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Live TV (079): the channel list of the BTA is turned into live TV channels by
    /// BTAChannelToChannelConverter. Which client may play a channel rests on its policies: each
    /// delivery mechanism (MDP) of the channel gives one policy, "OTT" for the OTT consumption
    /// context and "IPTV" for the set-top box one; other MDPs give none. The HD flag gives the
    /// resolution.
    /// </summary>
    public class LiveTvTests
    {
        [Fact]
        public void ChannelPoliciesFollowTheOttAndIptvDeliveryMechanismsOfTheChannel()
        {
            var btaChannel = new T_Channel
            {
                ExternalId = "ch-101",
                DisplayChannelName = "News",
                IsHdContents = true,
                AvailableMdps = new T_MDPs
                {
                    new T_MDP { MDPId = T_MDP.MDPID_OTT },
                    new T_MDP { MDPId = "SATELLITE" },
                    new T_MDP { MDPId = T_MDP.MDPID_IPTV },
                },
            };

            IConverter<T_Channel, IChannel> converter = new BTAChannelToChannelConverter();
            IChannel channel = converter.Convert(btaChannel);

            Assert.Equal("ch-101", channel.Id.Value);
            Assert.Equal(new IConsumptionContext[] { ConsumptionContext.ConsumptionContextForOTT, ConsumptionContext.ConsumptionContextForIPTV },
                         channel.Policies.Select(p => p.MediaConsumptionCondition).ToArray());
            Assert.All(channel.Policies, p => Assert.Equal("ch-101", p.ChannelId.Value));
        }

        static Bellelin.Core.HTTP1_1.HttpResponse XmlReply(string xml) => new Bellelin.Core.HTTP1_1.HttpResponse
        {
            StatusCode = Bellelin.Core.HTTP1_1.StatusCodes.OK,
            Headers = new List<Bellelin.Core.HTTP1_1.HttpHeader> { new Bellelin.Core.HTTP1_1.ContentTypeHeader("text/xml") },
            Payload = Encoding.UTF8.GetBytes(xml),
        };

        /// <summary>
        /// A channel the boot document gives no stream is opened through BTA getURL (095's streaming session service):
        /// the answer's licence address, for the DRM the player supports on the matched media profile of the global
        /// data, is what the UI player loads the channel's stream with (a boot document stream carries none).
        /// </summary>
        [Fact]
        public void AChannelsGetUrlAnswerGivesItsStreamingSessionTheLicenceAddress()
        {
            var getUrl = new GetUrlResult(XmlReply("<BTAResponse><Http><URL>http://tv.test/live/een.mpd</URL><LicenseAcquisitionInfo><LA>" +
                "<DRMProtocol>Widevine</DRMProtocol><LAURL>http://tv.test/drm/widevine/license</LAURL></LA></LicenseAcquisitionInfo></Http>" +
                "<CSCenabled>false</CSCenabled><MatchedMTP><MTPexternalID>DASH_WDV</MTPexternalID></MatchedMTP></BTAResponse>"));
            var globalData = new GetGlobalDataResult(XmlReply("<BTAResponse><MinimumInterfaceVersion>5.7.4</MinimumInterfaceVersion><PCRatingsList/>" +
                "<OldIPGDisplay>0</OldIPGDisplay><IPGDisplay>1</IPGDisplay><CUTVwindow>168</CUTVwindow><ExtCUTVWindow>168</ExtCUTVWindow><NpvrKeepDays>60</NpvrKeepDays>" +
                "<NpvrLtcKeepIndefinite>false</NpvrLtcKeepIndefinite><NpvrLtcKeepMonths>12</NpvrLtcKeepMonths><MTPList><MTP id=\"DASH_WDV\"><transport>HTTP Streaming</transport>" +
                "<MIMEType>application/dash+xml</MIMEType><encryption>Widevine</encryption><active>true</active></MTP></MTPList></BTAResponse>"));
            var supported = new[] { new Bellelin.TV.DataModel.StreamingConfiguration(Bellelin.TV.DataModel.Enumeration.DrmProtocol.WideVine,
                Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Dash) };

            var result = new Bellelin.TV.BTAIntegration.Services.StreamingSessionService.OpenStreamingSessionResult<Bellelin.TV.DataModel.IChannelDataModel>(
                new Bellelin.TV.DataModel.ChannelDataModel("een"), getUrl, globalData, null, supported);

            Assert.Null(result.Error);
            Assert.Equal(new System.Uri("http://tv.test/live/een.mpd"), result.StreamingSession.Url);
            Assert.Equal(new System.Uri("http://tv.test/drm/widevine/license"), result.StreamingSession.DrmAcquisitionInfo.LicenseAcquisitionUrl);
        }
    }
}
