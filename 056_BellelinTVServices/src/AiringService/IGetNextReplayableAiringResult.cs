/*
 * Outcome of a next-replayable lookup: the airing found, a collection of skipped airings, a
 * Version string and the shared success members.
 */
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetNextReplayableAiringResult : IServiceResult, IResult
    {
        ICollection<IAiringDataModel> SkippedAirings { get; }
        IAiringDataModel NextReplayableAiring { get; }
        string Version { get; }
    }
}
