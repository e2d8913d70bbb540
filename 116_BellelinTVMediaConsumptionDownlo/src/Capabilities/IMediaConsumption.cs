using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Player.API;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
    /// <summary>
    /// Defines the contract for media consumption capability.
    /// </summary>
    public interface IMediaConsumption
    {
        /// <summary>
        /// Attempts to open a session for consumption asynchronously.
        /// </summary>
        /// <param name="downloadedMediaContent"></param>
        /// <param name="player"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The media consumption session for the given content.</returns>
        /// <exception cref="NetworkErrorPlatformException"></exception>
        /// <exception cref="ForbiddenPlatformException"></exception>
        /// <exception cref="UnexpectedPlatformException"></exception>
        Task<MediaConsumptionSession> OpenSessionForConsumption(DownloadedMediaContent downloadedMediaContent, IPlayer player, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Closes a media consumption session asynchronously.
        /// </summary>
        /// <param name="mediaConsumptionSession">The session to be closed.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <exception cref="NetworkErrorPlatformException"></exception>
        /// <exception cref="ForbiddenPlatformException"></exception>
        /// <exception cref="UnexpectedPlatformException"></exception>
        Task CloseOpenedSession(MediaConsumptionSession mediaConsumptionSession, CancellationToken? cancellationToken = null);
        /// <summary>
        /// This returns the date and time after which the downloaded content can no longer be
        /// played out. The contract does not fix the DateTime Kind, so check how an implementation
        /// sets it before comparing the value with local or UTC clocks.
        /// </summary>
        Task<DateTime> GetPlayoutLimitDateAndTime(DownloadedMediaContent downloadedMediaContent, CancellationToken? cancellationToken = null);
    }
}
