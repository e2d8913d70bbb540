/*
 * Entry point for players to pass an HLS marker string; the token is optional.
 */
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.StreamMarkerHandlingService.Services
{
    public interface IPlayerHLSService
    {
        Task HandleMarker(string marker, CancellationToken? cancellationToken = null);
    }
}
