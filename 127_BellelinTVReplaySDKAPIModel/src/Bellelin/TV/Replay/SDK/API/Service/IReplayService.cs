/*
 * Contract for fetching a replay: a ReplayRequest goes in and an IReplayResponse comes back
 * asynchronously, with optional cancellation.
 */
using Bellelin.TV.Replay.SDK.API.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Replay.SDK.API.Service
{
    public interface IReplayService
    {
        Task<IReplayResponse> GetReplay(ReplayRequest request, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
