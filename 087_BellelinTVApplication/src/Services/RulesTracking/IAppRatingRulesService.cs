/*
 * Takes stream start, position-update, stop and error notifications, with Initialize and
 * ResetRules alongside. It exposes a successful-stream count and the longest watched stream
 * duration.
 */
namespace Bellelin.TV.Application.Services.RulesTracking
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core;

    public interface IAppRatingRulesService
    {
        Task Initialize();

        Task NotifyStreamStart(TimeSpan startPosition);

        Task UpdateStreamingTime(TimeSpan currentPosition);

        Task NotifyStreamStop(TimeSpan stopPosition);

        Task NotifyStreamError(IError error);

        Task ResetRules();

        Task<int> GetNumberOfSuccessfulStreams();

        Task<TimeSpan> GetLongestWatchedStreamDuration();

        /// <summary>
        /// Covers only the current session, while the previous getter has no such limit.
        /// </summary>
        Task<TimeSpan> GetCurrentSessionLongestWatchedStreamDuration();
    }
}
