using System.Linq;
using Bellelin.BTA.Model;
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
    }
}
