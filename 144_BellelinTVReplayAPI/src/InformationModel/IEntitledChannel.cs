/*
 * A channel as seen by one account, mapping each consumption context to that channel's replay
 * policy.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IEntitledChannel : IChannel
    {
        AccountIdentifier AccountId { get; }

        IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> ReplayPolicies { get; }

    }
}
