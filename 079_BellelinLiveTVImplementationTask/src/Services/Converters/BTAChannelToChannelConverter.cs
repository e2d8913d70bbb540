/*
 * Turns a BTA channel record into an IChannel, carrying over its external id, display name, an
 * optional HD/SD resolution and its channel policies. Convert builds the identifier first and
 * passes it to MapMPDsToPolicies, which turns each recognised MDP id into a ChannelPolicy tied to
 * that identifier. A null source gives a null channel.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using System.Collections.Generic;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    public class BTAChannelToChannelConverter : BaseConverter<T_Channel, IChannel>
    {
        protected override IChannel Convert(T_Channel source)
        {
            Channel channel = null;

            if (source != null)
            {                
                var channelId = new ChannelIdentifier(source.ExternalId);
                // Stays null when IsHdContents has no value; true gives HD and false gives SD.
                VideoResolution? resolution = null;
                if (source.IsHdContents.HasValue)
                {
                    resolution = source.IsHdContents == true ? VideoResolution.HD : VideoResolution.SD;
                }

                // A null result, meaning no MDP list at all, selects the constructor without
                // policies; an empty list still goes to the constructor with policies.
                IEnumerable<IChannelPolicy> policies = MapMPDsToPolicies(channelId, source.AvailableMdps);
                channel = (policies == null) ? new Channel(channelId, source.DisplayChannelName, resolution) : new Channel(channelId, source.DisplayChannelName, policies, resolution);
            }

            return channel;
        }

        /// <summary>
        /// Being virtual, a subclass can replace the mapping. It returns null rather than an empty
        /// list when there are no MDPs, and Convert relies on that to pick its constructor.
        /// </summary>
        protected virtual IEnumerable<IChannelPolicy> MapMPDsToPolicies(ChannelIdentifier channelId, T_MDPs mpds)
        {
            List<IChannelPolicy> policies = new List<IChannelPolicy>();

            if (mpds == null) return null;

            foreach (var mpd in mpds)
            {
                ConsumptionContext context = null;
                // Matching is exact and case-sensitive, so only "OTT" and "IPTV" give a
                // consumption context; any other id, such as "DVB", adds no policy.
                switch (mpd.MDPId)
                {
                    case "OTT":
                        context = ConsumptionContext.ConsumptionContextForOTT;
                        break;
                    case "IPTV":
                        context = ConsumptionContext.ConsumptionContextForIPTV;
                        break;
                    default:
                        break;
                }

                if (context != null)
                {
                    var policy = new ChannelPolicy(channelId, context);
                    policies.Add(policy);
                }
            }

            return policies;
        }
    }
}
