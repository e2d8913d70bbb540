/*
 * Reports reservation status for downloads to the download service, and registers new download
 * requests. Reporting keeps only requests that have a download, works out each one's watch status
 * against the current time, and sends all statuses in one household-level update for the usage
 * owner and device. Registration validates its arguments, waits for the repopulate-and-synchronize
 * task, then creates the request and stores it in the shared request dictionary. It then raises
 * the registered event and persists the request. A request that fails to persist gets an error,
 * one created while offline goes to the retry queue, and otherwise its download is retrieved right
 * away.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DownloadToGo.SDK.CleanupMaster;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Metadata;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        /// <summary>
        /// Updates the <see cref="ReservationStatus"/> to all active <see cref="BEPDownload"/>s
        /// </summary>
        /// <param name="requests">The requests with their content status.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected async Task<UpdateReservationsForDeviceResponse> UpdateReservationStatusForAllActiveDownloadsAsync(IEnumerable<Tuple<TDownloadRequest, ContentStatus>> requests, CancellationToken? token)
        {
            // The owner and device lookup is started here but awaited only after the loop, so it
            // runs while the statuses are built.
            var ownerAndDevice = GetUsageOwnerAndDevice(token);
            // The time service is asked only when at least one request has a download; with none,
            // the loop never runs and MinValue is never compared.
            var now = DateTime.MinValue;
            // Requests without a download get no reservation status. ToList keeps the filter from
            // running twice, once for Any and once for the loop.
            var activeRequests = requests.Where(x => x.Item1.Download != null).ToList();
            if (activeRequests.Any())
                now = await TimeService.GetCurrentTime(token).ConfigureAwait(false);
            var reservations = new List<ReservationStatus>();
            foreach (var activeRequest in activeRequests)
            {
                var download = activeRequest.Item1.Download;
                // Content that is not BEPDownloadedMediaContent stays NotWatched.
                var watchStatus = WatchStatus.NotWatched;
                if (download.DownloadedMediaContent is BEPDownloadedMediaContent bepDownloadedMediaContent)
                {
                    // Expiry is checked first, so it wins: content persisted until yesterday that
                    // was already played reports WatchPeriodExpired, not WatchStarted.
                    if (bepDownloadedMediaContent.AllowedToBePersistedUntil < now)
                        watchStatus = WatchStatus.WatchPeriodExpired;
                    else
                    {
                        if (bepDownloadedMediaContent.FirstPlayoutStartedOn != null)
                            watchStatus = WatchStatus.WatchStarted;
                    }
                }
                var contentStatus = activeRequest.Item2;
                // The reservation id comes from the download identifier, which must be a
                // BEPDownloadIdentifier for this line to succeed.
                ReservationId reservationId = new ReservationId((download.Identifier as BEPDownloadIdentifier).GetReservationId());
                reservations.Add(new ReservationStatus(reservationId, watchStatus, contentStatus));
            }
            var owner = await ownerAndDevice.ConfigureAwait(false);
            // The update is sent even when the list is empty, always with the household owner
            // type.
            return await this.Download2GoSdkService.UpdateReservationsForDevice(new UpdateReservationsForDeviceRequest(reservations), Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerType.HouseHold, owner.Item1, owner.Item2, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the registered request unless an argument check throws, including when
        /// persisting fails; in that case the error is set on the returned request.
        /// </summary>
        protected async Task<TDownloadRequest> PublicRegisterDownloadRequest(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo downloadLocation, TAssetIdentifier assetIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));
            if (clientIdentifier == null)
                throw new ArgumentNullException(nameof(clientIdentifier));
            if (videoStreamingConfigurations == null)
                throw new ArgumentNullException(nameof(videoStreamingConfigurations));
            // An empty list is rejected as well as a null one.
            if (!videoStreamingConfigurations.Any())
                throw new ArgumentException("At least 1 VideoStreamingConfiguration is required.", nameof(videoStreamingConfigurations));
            if (downloadLocation == null)
                throw new ArgumentNullException(nameof(downloadLocation));
            if (assetIdentifier == null)
                throw new ArgumentNullException(nameof(assetIdentifier));
            // No identifier is created and the dictionary is not touched until the
            // repopulate-and-synchronize task has finished.
            await CheckRepopulateAndSynchronizeTask(cancellationToken).ConfigureAwait(false);
            TDownloadRequestIdentifier downloadRequestIdentifier = this.CreateDownloadRequestIdentifier();
            var downloadRequest = this.CreateDownloadRequest(accountIdentifier, clientIdentifier, downloadLocation, assetIdentifier, videoStreamingConfigurations, downloadRequestIdentifier);
            // This check runs before TryAdd, against the requests already kept.
            ValidateIfRequestOrIdentifierIsAlreadyKept(downloadRequest, downloadRequestIdentifier, this._DownloadRequests);
            //first add to active _downloadRequests before persisting so we can always track this...(we can publish the events afterwards)
            this._DownloadRequests.TryAdd(downloadRequestIdentifier, downloadRequest);
            // The event fires before persisting, so listeners see the request even if the save
            // below fails.
            this.RaiseDownloadRequestRegisteredEventForAccountAndClient(downloadRequest, downloadRequest.BEPAccountIdentifier, downloadRequest.BEPClientIdentifier);
            if (!await this.TryPersistDownloadRequest(downloadRequest, cancellationToken).ConfigureAwait(false))
            {
                // The failed request stays in the dictionary with this error, and no download is
                // retrieved for it.
                var downloadRequestError = new DownloadRequestFailedError(DownloadRequestFailedReason.UnableToPersistMetaData);
                downloadRequest.SetDownloadRequestError(new DownloadRequestError(downloadRequestError), true);
            }
            else
            {
                var networkInformation = await this.NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);
                // When offline, the request waits in the retry queue; the Contains check keeps it
                // from being queued twice.
                if (!networkInformation.IsConnectedToInternet)
                {
                    // let`s see if the candidate already exists
                    if (!_DownloadRequestsRetryQueue.Contains(downloadRequest))
                        this._DownloadRequestsRetryQueue.Enqueue(downloadRequest);
                }
                else
                {
                    // When online, the download is retrieved now instead of being queued.
                    await this.RetrieveDownloadForDownloadRequestWhenOnline(downloadRequest, cancellationToken).ConfigureAwait(false);
                }
            }
            return downloadRequest;
        }
    }
}
