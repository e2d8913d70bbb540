/*
 * Same marker-handling contract as the HLS service, for HSS players; token optional.
 */
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.StreamMarkerHandlingService.Services
{
    public interface IPlayerHSSService
    {
        Task HandleMarker(string marker, CancellationToken? cancellationToken = null);
    }
}
