/*
 * Starts a download for a request by fetching the asset's poster and background images and a
 * download URL at the same time, then creating and starting the download through the download
 * management capability. The new download is attached to the request and the request is persisted.
 * If persisting fails, the download is paused, the request is marked failed, the reservation is
 * reported cancelled to the usage tracker, and the download is removed only when that report
 * succeeds. If URL retrieval fails, its error response is mapped to a failed or rejected request
 * error, or an exception is thrown. A second method passes a retry queue to download retrieval,
 * but only when network information reports an internet connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NetworkInformation = Bellelin.TV.NetworkInformation.NetworkInformation;
using Bellelin.Core;
using Bellelin.BTA.SDK;
using Bellelin.Core.Collections;
using Bellelin.Core.Validation;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Factory;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Model.BEP;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;
using OwnerType = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerType;
using ReservationId = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ReservationId;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        public virtual async Task CreateAndStartDownload(TDownloadRequest request, CancellationToken? cancellationToken)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var bepAccountIdentifier = request.BEPAccountIdentifier;
            var bepClientIdentifier = request.BEPClientIdentifier;
            var assetIdentifier = request.AssetIdentifier;
            var videoStreamingConfiguration = request.VideoStreamingConfigurations;
            var downloadLocation = request.BaseDownloadLocation;

            // The image lookup and the URL request are both started without awaiting, so they run
            // concurrently and are awaited together below.
            var assetImagesTask = GetAssetPosterAndBackgroundImages(assetIdentifier, bepAccountIdentifier, bepClientIdentifier, cancellationToken);
            var assetIdentifierString = GetStringRepresentationOfIdentifier(assetIdentifier);
            var downloadItemType = GetDefaultDownloadItemType();
            var getDownloadUrlRequest = CreateUrlRequest(assetIdentifierString, downloadItemType, bepAccountIdentifier, bepClientIdentifier);

            var getUrlTask = Download2GoSdkService.GetUrl(getDownloadUrlRequest, cancellationToken);

            // WhenAll rethrows if either task faults, so nothing is created when images or URL
            // retrieval throw. Once it completes, the later Result reads cannot block.
            await Task.WhenAll(assetImagesTask, getUrlTask).ConfigureAwait(false);

            var getUrlResponse = getUrlTask.Result;
            if (getUrlResponse.IsSuccessful)
            {
                var getUrlContent = getUrlResponse.SuccessResponse.Content;
                var urlToDownload = getUrlContent.Url;

                // The license acquisition URL is chosen by matching the DRM data from the URL
                // response against the request's streaming configurations.
                var licenseAcquisitionUrl = SelectLicenseAcquisitionUrl(getUrlContent.Drm, videoStreamingConfiguration);

                // This identifier is derived from the URL response and is reused later for
                // pausing, for the reservation id and for removal.
                var bepDownloadIdentifier = IdentifierFactory.CreateDownloadIdentifier(getUrlContent);

                var tuple = assetImagesTask.Result;
                var posterImages = tuple.Item1;
                var backgroundImages = tuple.Item2;

                var bepDownload = await DownloadManagementCapability.CreateAndStartDownload(
                    bepDownloadIdentifier,
                    bepAccountIdentifier,
                    bepClientIdentifier,
                    downloadItemType,
                    downloadLocation,
                    new MediaResource(urlToDownload, licenseAcquisitionUrl),
                    posterImages,
                    backgroundImages,
                    cancellationToken).ConfigureAwait(false);

                ((IDownload)bepDownload).MediaTransfer.TransferProgress.PropertyChanged += TransferProgressOnPropertyChanged;

                // The previous statement subscribes to transfer progress. Accepting the download
                // here means the request handed to persistence already carries it.
                request.AcceptDownloadRequestAndSetDownload(bepDownload);

                var operationSucceeded = await TryPersistDownloadRequest(request, cancellationToken).ConfigureAwait(false);

                // When persisting fails, the download has already been created and started, so it
                // has to be undone step by step.
                if (operationSucceeded == false)
                {
                    // The download is paused first, so the transfer stops before the error is
                    // recorded and the usage tracker is called.
                    await DownloadManagementCapability.PauseDownload(bepDownloadIdentifier, cancellationToken).ConfigureAwait(false);

                    var downloadRequestError = new DownloadRequestFailedError(DownloadRequestFailedReason.UnableToPersistMetaData);
                    request.SetDownloadRequestError(new DownloadRequestError(downloadRequestError), true);

                    // The reservation id comes from the download identifier, and it is reported as
                    // not watched with its download cancelled.
                    var reservationStatus = new ReservationStatus(
                                new ReservationId(bepDownloadIdentifier.GetReservationId()),
                                WatchStatus.NotWatched,
                                ContentStatus.DownloadCancelled);

                    var ownerAndDevice = await GetUsageOwnerAndDevice(cancellationToken).ConfigureAwait(false);

                    // The reservation is updated under the household owner type, with the owner
                    // and device taken from the first and second items of the lookup result.
                    var responseBodyUsageTracker = await Download2GoSdkService.UpdateReservationsForDevice
                        (new UpdateReservationsForDeviceRequest(new List<ReservationStatus> { reservationStatus }),
                         OwnerType.HouseHold, ownerAndDevice.Item1, ownerAndDevice.Item2,
                         cancellationToken).ConfigureAwait(false);

                    // If the usage tracker update is unsuccessful, the paused download stays in
                    // place and no exception is raised. The request keeps its persistence error.
                    if (responseBodyUsageTracker.IsSuccessful)
                    {
                        await DownloadManagementCapability.RemoveDownload(bepDownloadIdentifier, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
            else
            {
                var getDownloadUrlErrorResponse = getUrlResponse.ErrorResponse;

                // The failed-error converter is tried first. A null result means it could not map
                // the response, so the rejected-error converter is tried next.
                var getDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter = GetDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter.Instance;

                var downloadRequestFailedError = getDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter.Convert(getDownloadUrlErrorResponse);

                if (downloadRequestFailedError != null)
                {
                    request.SetDownloadRequestError(new DownloadRequestError(downloadRequestFailedError), true);
                }
                else
                {
                    var getDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter = GetDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter.Instance;

                    var downloadRequestRejectedError = getDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter.Convert(getDownloadUrlErrorResponse);

                    if (downloadRequestRejectedError != null)
                    {
                        request.SetDownloadRequestError(new DownloadRequestError(downloadRequestRejectedError), true);
                    }
                    else
                    {
                        // This is reached only when neither converter recognises the error
                        // response. The caller gets an exception instead of the request getting an
                        // error.
                        throw new NotSupportedException($"GetUrl failed with unknown error response: {getDownloadUrlErrorResponse}.");
                    }
                }
            }
        }

        /// <summary>
        /// Network information is read only once. When there is no internet connection nothing
        /// happens, and the queued requests stay where they are.
        /// </summary>
        private async Task DequeueDownloadRequestsRetryQueueAndRetrieveDownloadForDownloadRequestWhenOnline(ConcurrentQueue<TDownloadRequest> downloadRequestsRetryQueue, CancellationToken? cancellationToken)
        {
            var networkInformationReceived = await NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);

            if (networkInformationReceived.IsConnectedToInternet)
            {
                // The retrieval task is discarded rather than awaited. This method returns before
                // retrieval finishes, and exceptions from that task are not observed here.
                _ = RetrieveDownloadsForDownloadRequestsIfOnline(downloadRequestsRetryQueue, cancellationToken);
            }
        }
    }
}
