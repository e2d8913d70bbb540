/*
 * IObservable-based airing queries, flagged obsolete in favour of the Task-based API: the current
 * airing for one or several channels, the airings in a from–to window either bare or in a
 * domain-model result, and the replayable airing before or after a given one.
 */
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModelServices.Observable
{
    [System.Obsolete("2021/07/22: Use the Task based API")]
    public interface IAiringService
    {
        IObservable<IAiring> GetCurrentAiring(IChannel channel);

        IObservable<ICollection<IAiring>> GetCurrentAirings(ICollection<IChannel> channels);

        IObservable<ICollection<IAiring>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to);

        IObservable<IDomainModelResult<ICollection<IAiring>>> GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to);

        IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring);

        IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring);
    }
}
