/*
 * Airing queries as observables: each of the four calls returns an IObservable that the caller
 * subscribes to for its result, with request and result types from the enclosing AiringService
 * namespace.
 */
using System;

namespace Bellelin.TV.Services.AiringService.Observable
{
    public interface IAiringService
    {
        IObservable<IGetCurrentAiringsResult> GetCurrentAirings(IGetCurrentAiringsRequest request);

        IObservable<IGetAiringsResult> GetAirings(IGetAiringsRequest request);

        IObservable<IGetNextReplayableAiringResult> GetNextReplayableAiring(IGetNextReplayableAiringRequest request);

        IObservable<IGetPreviousReplayableAiringResult> GetPreviousReplayableAiring(IGetPreviousReplayableAiringRequest request);
    }
}
