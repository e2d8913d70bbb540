/*
 * Opens playback sessions for downloaded content and refuses any whose persist deadline has
 * passed. For content that has never been played, it subscribes to the player's media state, and
 * the first Playing state records the first-playout time and raises an update for the matching
 * download request. Each session is stored in a thread-safe dictionary together with its
 * subscription, or null when no subscription was made. Closing a session removes its entry and
 * disposes the subscription, so only sessions opened here have anything to release. The playout
 * limit reported is the persist deadline itself.
 */
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.Core.Collections;
using Bellelin.Core.Observer;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Media;
using Bellelin.TV.Model.BEP;
using Bellelin.Player.API;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    internal class BEPMediaConsumption<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        #region Fields

        /// <summary>
        /// Supplies the current time for both the expiry check and the first-playout timestamp,
        /// instead of the local clock.
        /// </summary>
        private readonly ITimeService _TimeService;
        /// <summary>
        /// Used only after the first playout, to look up the download request and raise its update
        /// event.
        /// </summary>
        private readonly BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> _DownloadRequestManagementCapability;

        /// <summary>
        /// Maps each open session to its media-state subscription; the value is null when the
        /// content had already been played, and CloseOpenedSession allows for that.
        /// </summary>
        private readonly IConcurrentDictionary<MediaConsumptionSession, IDisposable> _MediaConsumptionSessionsAndObservers = new ThreadSafeDictionary<MediaConsumptionSession, IDisposable>();

        #endregion Fields

        public BEPMediaConsumption(BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> downloadRequestManagementCapability,
                                   ITimeService timeService)
        {
            _DownloadRequestManagementCapability = downloadRequestManagementCapability ?? throw new ArgumentNullException(nameof(downloadRequestManagementCapability));
            _TimeService                         = timeService                         ?? throw new ArgumentNullException(nameof(timeService));
        }

        public async Task<MediaConsumptionSession> OpenSessionForConsumption(BEPDownloadedMediaContent downloadedMediaContent,
                                                                             Bellelin.Player.Player player,
                                                                             CancellationToken? cancellationToken)
        {
            if (downloadedMediaContent == null)
            {
                throw new ArgumentNullException(nameof(downloadedMediaContent));
            }
            if (player == null)
            {
                throw new ArgumentNullException(nameof(player));
            }

            // The comparison is strictly less-than, so content whose deadline equals the current
            // time still opens.
            DateTime now = await _TimeService.GetCurrentTime(cancellationToken).ConfigureAwait(false);
            if (downloadedMediaContent.AllowedToBePersistedUntil < now)
            {
                throw new DownloadedMediaContentExpiredException(downloadedMediaContent);
            }

            MediaConsumptionSession mediaConsumptionSession = new MediaConsumptionSession(downloadedMediaContent.MediaContent, player.Identifier());
            // Declared before subscribing so the callbacks below can capture it and dispose their
            // own subscription.
            IDisposable disposableMediaStateObserver = null;
            // Content with a recorded first playout gets no subscription, and its session is
            // stored with a null observer.
            if (!downloadedMediaContent.FirstPlayoutStartedOn.HasValue)
            {
                // On Playing the observer records the first playout and then disposes itself, so
                // only the first Playing counts; completion also disposes it, and an error from
                // the stream is rethrown.
                disposableMediaStateObserver = player.MediaState.Subscribe(new Observer<MediaState>(async mediaState =>
                                                                                                                   {
                                                                                                                       if (mediaState == MediaState.Playing)
                                                                                                                       {
                                                                                                                           await SetFirstPlayoutOfDownloadedMediaContent(downloadedMediaContent, cancellationToken).ConfigureAwait(false);
                                                                                                                           disposableMediaStateObserver.Dispose();
                                                                                                                       }
                                                                                                                   },
                                                                                                                   () => { disposableMediaStateObserver.Dispose(); },
                                                                                                                   e => { throw e; }));
            }

            // TryAdd leaves any existing entry for an equal session untouched, and the new
            // subscription is then not tracked here.
            _MediaConsumptionSessionsAndObservers.TryAdd(mediaConsumptionSession, disposableMediaStateObserver);

            return mediaConsumptionSession;
        }

        /// <summary>
        /// Needs no lookup: the persist deadline is wrapped in an already completed task, and the
        /// cancellation token is not used.
        /// </summary>
        public Task<DateTime> GetPlayoutLimitDateAndTime(BEPDownloadedMediaContent downloadedMediaContent, CancellationToken? cancellationToken)
        {
            if (downloadedMediaContent == null)
            {
                throw new ArgumentNullException(nameof(downloadedMediaContent));
            }

            return Task.FromResult(downloadedMediaContent.AllowedToBePersistedUntil);
        }

        private async Task SetFirstPlayoutOfDownloadedMediaContent(BEPDownloadedMediaContent bepDownloadedMediaContent, CancellationToken? cancellationToken)
        {
            // Checked again because the content can be played through more than one session, and
            // the first one to reach Playing must be the only one to set the time.
            if (!bepDownloadedMediaContent.FirstPlayoutStartedOn.HasValue)
            {
                DateTime now = await _TimeService.GetCurrentTime(cancellationToken).ConfigureAwait(false);
                bepDownloadedMediaContent.SetFirstPlayout(now);

                // The cast throws if the content's identifier is not a BEPDownloadIdentifier.
                var downloadIdentifier = (BEPDownloadIdentifier)bepDownloadedMediaContent.DownloadIdentifier;
                var downloadRequest = _DownloadRequestManagementCapability.GetDownloadRequestForDownloadIdentifier(downloadIdentifier);
                // If no request matches the identifier, only the content's timestamp changes and
                // no event is raised.
                if (downloadRequest != null)
                {
                    _DownloadRequestManagementCapability.RaiseDownloadRequestUpdatedEventForAccountAndClient(downloadRequest, (BEPAccountIdentifier)downloadRequest.AccountIdentifier, (BEPClientIdentifier)downloadRequest.ClientIdentifier);
                }
            }
        }

        public Task CloseOpenedSession(MediaConsumptionSession mediaConsumptionSession, CancellationToken? cancellationToken)
        {
            if (mediaConsumptionSession == null)
            {
                throw new ArgumentNullException(nameof(mediaConsumptionSession));
            }

            // An unknown or already closed session is a no-op, and a null observer is removed
            // without being disposed.
            if (_MediaConsumptionSessionsAndObservers.TryRemove(mediaConsumptionSession, out IDisposable disposableMediaStateObserver) && disposableMediaStateObserver != null)
            {
                disposableMediaStateObserver.Dispose();
            }

            return Task.CompletedTask;
        }
    }
}
