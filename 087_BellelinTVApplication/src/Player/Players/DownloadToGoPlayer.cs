namespace Bellelin.TV.Application.Player.Players
{
    using Bellelin.Core.Observer;
    using Bellelin.Player;
    using Bellelin.Player.API;
    using Bellelin.TV.Application.Player.Models;
    using Bellelin.TV.Core;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Media;
    using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Type corresponding to a player that opens a MediaConsumptionSession for a DownloadedVod using a DownloadToGo media consumption capability.
    /// </summary>
    public class DownloadToGoPlayer : Bellelin.Player.Player
    {
        private readonly IMediaConsumption _MediaConsumptionCapability;
        private IPlayableItem _CurrentLoadedItem;
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadToGoPlayer"></see> class.
        /// </summary>
        /// <param name="player">The player that will be decorated.</param>
        /// <param name="mediaConsumptionCapability">The capability to start the media consumption session with.</param>
        public DownloadToGoPlayer(IPlayer player, IMediaConsumption mediaConsumptionCapability)
        : base(player)
        {
            _MediaConsumptionCapability = mediaConsumptionCapability ?? throw new ArgumentNullException(nameof(mediaConsumptionCapability));
            // Subscribes to the decorated player's stream, which reports the item actually loaded,
            // including the session wrapper added by this class.
            SubscribeLoadedItem(DecoratedObject);
        }

        private void SubscribeLoadedItem(IPlayer player)
        {
            IDisposable disposable = null;
            // The variable is assigned before the subscription can complete, so the completion
            // callback can dispose its own subscription.
            disposable = player.LoadedItem.Subscribe(new Observer<IPlayableItem>(
                playableItem => _CurrentLoadedItem = playableItem,
                () => disposable.Dispose(),
                exception => { }));
        }

        #region Overrides
        /// <summary>
        /// Stops the player with the specified id.
        /// </summary>
        /// <returns>A task that when awaited gets an instance of the <see cref="IResult"/> interface indicating either success or failure.</returns>
        public override async Task<IResult> Stop()
        {
            var result = await base.Stop().ConfigureAwait(false);

            // The session is closed after the decorated stop completes and regardless of its
            // result, using the item last reported by the decorated player, so the session ends
            // once playback is no longer running.
            await CloseMediaConsumptionSessionForPlayableItem(_CurrentLoadedItem, _MediaConsumptionCapability, CancellationToken.None).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Loads the specified item.
        /// Before the playback start, the MediaConsumptionSession is created.
        /// </summary>
        /// <param name="playableItem">The item to load.</param>
        /// <param name="cancellationToken">A token that can cancel the process.</param>
        /// <returns>A task that when awaited gets an instance of the <see cref="IResult"/> interface indicating either success or failure.</returns>
        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
             // Items other than downloaded videos need no consumption session and are passed
             // straight to the decorated player.
             if(!(playableItem is DownloadedVodPlayableItem downloadedVodPlayableItem))
            {
                return await base.Load(playableItem, cancellationToken).ConfigureAwait(false);
            }

            var downloadedVod = downloadedVodPlayableItem.DecoratedObject;

            // The session must exist before playback starts; if it cannot be opened the item is
            // never loaded and an external failure is returned instead.
            var mediaConsumptionSession = await OpenMediaConsumptionSessionForDownloadedVod(downloadedVod, _MediaConsumptionCapability, this, cancellationToken).ConfigureAwait(false);
            if(mediaConsumptionSession == null)
            { 
                return new Result(new Error {Code = ErrorCode.ExternalFailure, Details = "Could not create media consumption session for downloaded Vod." });
            }

            var downloadedVodMediaConsumptionSession = new DownloadedVodMediaConsumptionSession(mediaConsumptionSession, downloadedVod);
            // The session travels with the loaded item so that stopping can find it again through
            // the decorated player's loaded item stream.
            var playableItemWithSession = new StreamingSessionPlayableItem(playableItem, downloadedVodMediaConsumptionSession);
            // A load that fails or throws leaves no item for a later stop to find, so the session
            // opened for it is closed here.
            IResult result = null;
            try
            {
                result = await base.Load(playableItemWithSession, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                if(result?.IsSuccessful != true)
                {
                    await CloseMediaConsumptionSessionForPlayableItem(playableItemWithSession, _MediaConsumptionCapability, cancellationToken).ConfigureAwait(false);
                }
            }
            return result;
        }
        #endregion Overrides

        #region Helpers

        /// <summary>
        /// Opens a media consumption session through the given capability for the given downloaded Vod.
        /// </summary>
        /// <param name="downloadedVod">The downloaded Vod to open the session for.</param>
        /// <param name="mediaConsumptionCapability">The capability through which to open the session.</param>
        /// <param name="player">The player to open the session for.</param>
        /// <param name="cancellationToken">A token that can cancel the process.</param>
        /// <returns>The media consumption session if it was successfully opened; otherwise <c>null</c>.</returns>
        private static Task<MediaConsumptionSession> OpenMediaConsumptionSessionForDownloadedVod(DownloadedVod downloadedVod, IMediaConsumption mediaConsumptionCapability, IPlayer player, CancellationToken? cancellationToken)
        {
            return mediaConsumptionCapability.OpenSessionForConsumption(downloadedVod.DownloadedMediaContent, player, cancellationToken);
        }

        /// <summary>
        /// Close the media consumption session through the given capability for the given playable item.
        /// </summary>
        /// <param name="playableItem">The playable item to close the session for.</param>
        /// <param name="mediaConsumptionCapability">The capability through which to close the session.</param>
        /// <param name="cancellationToken">A token that can cancel the process.</param>
        /// <returns>A task representing an asynchronous operation.</returns>
        private static Task CloseMediaConsumptionSessionForPlayableItem(IPlayableItem playableItem, IMediaConsumption mediaConsumptionCapability, CancellationToken? cancellationToken)
        {
            // get MediaConsumptionSession from the playableItem
            var session = playableItem.ConvertDecorating<IPlayableItem, IStreamingSession>() as IDownloadedVodMediaConsumptionSession;
            // Items loaded without a downloaded video session, such as live channels, have nothing
            // to close, so a completed task is returned.
            if(session != null)
            {
                return mediaConsumptionCapability.CloseOpenedSession(session.MediaConsumptionSession, cancellationToken);
            }

            return Task.CompletedTask;
        }
        #endregion Helpers
    }
}
