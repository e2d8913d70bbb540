/*
 * A broadcast as seen by one account, with its replay policy for each consumption context, which
 * serves as the dictionary key.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IEntitledBroadcast : IBroadcast
    {
        AccountIdentifier AccountId { get; }

        IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> ReplayPolicies { get; }
    }
}
