/*
 * Immutable replay policy for one channel, holding its consumption conditions and a time span that
 * places media availability relative to the current time. The values are exposed only through
 * explicit IChannelReplayPolicy members.
 */
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class ChannelReplayPolicy : IChannelReplayPolicy
    {
        private readonly ChannelIdentifier _ChannelId;
        private readonly IConsumptionContext _MediaConsumptionConditions;
        private readonly TimeSpan _MediaContentAvailabilityRelativeToCurrentTime;

        public ChannelReplayPolicy(ChannelIdentifier channelId,
                                   IConsumptionContext mediaConsumptionConditions,
                                   TimeSpan mediaContentAvailabilityRelativeToCurrentTime)
        {
            _ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            _MediaConsumptionConditions = mediaConsumptionConditions ?? throw new ArgumentNullException(nameof(mediaConsumptionConditions));
            // TimeSpan is a value type, so it cannot be null and is stored without any check; zero
            // or negative spans are kept exactly as passed.
            _MediaContentAvailabilityRelativeToCurrentTime = mediaContentAvailabilityRelativeToCurrentTime;
        }
        ChannelIdentifier IChannelReplayPolicy.ChannelId => _ChannelId;
        IConsumptionContext IChannelReplayPolicy.MediaConsumptionConditions => _MediaConsumptionConditions;
        TimeSpan IChannelReplayPolicy.MediaContentAvailabilityRelativeToCurrentTime => _MediaContentAvailabilityRelativeToCurrentTime;
    }
}
