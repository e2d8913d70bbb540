/*
 * Result of a replayable-airing lookup: the airing found, plus the airings that were skipped in
 * getting to it.
 */
using Bellelin.API;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModelServices
{
    public interface IGetReplayableAiringResponse : IDomainModelResult, IResult, Bellelin.Core.IResult
    {
        IAiring ReplayableAiring { get; }

        ICollection<IAiring> SkippedAirings { get; }
    }
}
