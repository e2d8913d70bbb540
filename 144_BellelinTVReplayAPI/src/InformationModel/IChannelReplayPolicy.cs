/*
 * Replay rules for one channel in one consumption context, including a time span measured relative
 * to the current time.
 */
using System;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IChannelReplayPolicy
    {
        ChannelIdentifier ChannelId { get; }
        IConsumptionContext MediaConsumptionConditions { get; }
        TimeSpan MediaContentAvailabilityRelativeToCurrentTime { get; }
    }
}
