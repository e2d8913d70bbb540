/*
 * Replay rules for one broadcast in one consumption context. They hold a blacklisting flag and a
 * DateTime range for starting replay sessions.
 */
using Bellelin.Core.Range;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IBroadcastReplayPolicy
    {
        BroadcastIdentifier BroadcastId { get; }
        IConsumptionContext MediaConsumptionConditions { get; }
        bool IsSubjectToBlacklisting { get; }
        IRange<System.DateTime> StartReplaySessionWindow { get; }
    }
}
