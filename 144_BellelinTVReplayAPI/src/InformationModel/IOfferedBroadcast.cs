/*
 * A broadcast with replay policies per consumption context and no account attached, unlike
 * IEntitledBroadcast.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IOfferedBroadcast : IBroadcast
    {
        IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> ReplayPolicies { get; }
    }
}
