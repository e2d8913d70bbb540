/*
 * A channel with replay policies per consumption context and no account attached, unlike
 * IEntitledChannel.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IOfferedChannel : IChannel
    {
        IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> ReplayPolicies { get; }
    }
}
