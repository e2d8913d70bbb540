/*
 * Task-based twin of the observable airing service: the same four requests, each awaited as a Task
 * carrying its result type.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Services.AiringService.TaskBased
{
    public interface IAiringService
    {
        Task<IGetCurrentAiringsResult> GetCurrentAirings(IGetCurrentAiringsRequest request);

        Task<IGetAiringsResult> GetAirings(IGetAiringsRequest request);

        Task<IGetNextReplayableAiringResult> GetNextReplayableAiring(IGetNextReplayableAiringRequest request);

        Task<IGetPreviousReplayableAiringResult> GetPreviousReplayableAiring(IGetPreviousReplayableAiringRequest request);
    }
}
