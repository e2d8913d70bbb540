/*
 * Saves download requests as XML files and reconciles them with a remote synchronizer and usage
 * tracker. ReportChangedReservationLinksToSynchronizer sends the asset identifiers of requests
 * that have a download. It collects those the synchronizer asks to remove, plus any already marked
 * for deletion, and passes them to UpdateReservationsAndRemoveDownloads. That method reports the
 * statuses to the usage tracker. For each reservation the tracker confirms, it marks the request,
 * raises the removal event, takes it out of the shared _DownloadRequests dictionary and deletes
 * its download and files concurrently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.Core.Collections;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.EventArguments;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Operator;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Serialization;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Model.States;
using Bellelin.TV.NetworkInformation;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;
using Action = Bellelin.TV.DownloadToGo.SDK.Synchronizer.Action;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        #region Private

        /// <summary>
        /// Reports storage success as a boolean rather than throwing; the stored document is the
        /// serialized request, with the serialized download appended as a child element when one
        /// exists, encoded as UTF-8.
        /// </summary>
        private async Task<bool> SaveDownloadRequest(TDownloadRequest item, CancellationToken? token)
        {
            var xDownloadRequest = DownloadRequestSerializer.Serialize(item);
            var download = item.Download;
            // A request without a download is stored with no download element.
            if (download != null)
            {
                var xDownload = SerializeDownload(download, DownloadManagementCapability);
                xDownloadRequest.Add(xDownload);
            }

            var buffer = System.Text.Encoding.UTF8.GetBytes(xDownloadRequest.ToString());
            var filePath = await GetFullPathOfDownloadRequest(item, token).ConfigureAwait(false);
            return await AsyncFileStorageProvider.TryStoreFileAsync(filePath, buffer).ConfigureAwait(false);
        }

        private async Task UpdateReservationsAndRemoveDownloads(IEnumerable<Tuple<TDownloadRequest, ContentStatus>> downloadRequestsAndStatusses, CancellationToken? cancellationToken)
        {
            // If the tracker call fails, nothing is removed locally and the method simply returns.
            var updateResult = await ReportStatussesToUsageTracker(downloadRequestsAndStatusses, cancellationToken).ConfigureAwait(false);
            if (updateResult.IsSuccessful)
            {
                // Only items with Result.Success count, so a request whose status report was
                // rejected keeps its local data; a null Items list yields null and nothing is
                // removed.
                var successfulUpdates = updateResult.SuccessResponse.Items?.Where(item => item.Result == Result.Success).Select(item => item.ReservationId.Value).ToList();
                if (successfulUpdates != null)
                {
                    var tasks = new List<Task>();
                    foreach (var reservationId in successfulUpdates)
                    {
                        // Reservation ids that match no known request are skipped.
                        var downloadRequest = GetDownloadRequestForReservationId(reservationId);
                        if (downloadRequest != null)
                        {
                            // Marking happens before the event is raised, so handlers already see
                            // the request as marked for deletion.
                            downloadRequest.MarkForDeletion();

                            RaiseDownloadRequestRemovedEventForAccountAndClient(downloadRequest, downloadRequest.AccountIdentifier as BEPAccountIdentifier, downloadRequest.ClientIdentifier as BEPClientIdentifier);

                            // Only a successful removal from the dictionary queues the download
                            // and file cleanup, so cleanup is not started twice for an entry
                            // another caller already removed.
                            if (_DownloadRequests.TryRemove(downloadRequest.Identifier, out var removed))
                            {
                                tasks.Add(RemoveDownloadForDownloadRequest(removed, cancellationToken));
                                tasks.Add(RemoveFilesForDownloadRequest(removed, cancellationToken));
                            }
                        }
                    }
                    // Cleanup runs concurrently, and a failure in any task surfaces once all have
                    // finished.
                    await Task.WhenAll(tasks).ConfigureAwait(false);
                }
            }
        }

        private async Task ReportChangedReservationLinksToSynchronizer(IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests, CancellationToken? cancellationToken)
        {
            var downloadRequestValues = downloadRequests.Values;
            // When offline, the method returns without contacting the synchronizer or removing
            // anything.
            var networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);
            if (networkInformation.IsConnectedToInternet)
            {
                var downloadRequestsForSynchronizer = new List<Content>();

                // Only requests that have a download are reported and can be reconciled below;
                // requests without one are left untouched.
                var changedRequests = downloadRequestValues.Where(b => b.Download != null).ToList();
                if (changedRequests.Any())
                {
                    // Every reported item uses the same type, derived from the default download
                    // item type.
                    var itemType = BidirectionalSynchronizerItemTypeToDownloadItemTypeConverter.Instance.Convert(GetDefaultDownloadItemType());
                    foreach (var downloadRequest in changedRequests)
                    {
                        var assetIdentifier = GetStringRepresentationOfIdentifier(downloadRequest.AssetIdentifier);
                        downloadRequestsForSynchronizer.Add(new Content(itemType, new ItemId(assetIdentifier)));
                    }
                }

                // The synchronizer is called even when the list is empty, as a household-owned
                // request for the resolved account and client.
                var accountAndClient = await GetSynchronizerOwnerAndDevice(cancellationToken).ConfigureAwait(false);
                var result = await Download2GoSdkService.SynchronizeContents(new SynchronizerRequest(downloadRequestsForSynchronizer), OwnerType.HouseHold, accountAndClient.Item1, accountAndClient.Item2, cancellationToken).ConfigureAwait(false);
                if (result.IsSuccessful)
                {
                    List<Tuple<TDownloadRequest, ContentStatus>> downloadRequestsAndStatusses = new List<Tuple<TDownloadRequest, ContentStatus>>();
                    foreach (var item in result.SuccessResponse.ContentStatusses.Where(c => c.Action == Action.Remove).ToList())
                    {
                        // Matches on the string form of the asset identifier; removal entries for
                        // unknown items are ignored.
                        var downloadRequest = changedRequests.SingleOrDefault(c => GetStringRepresentationOfIdentifier(c.AssetIdentifier) == item.ItemId.Value);
                        if (downloadRequest != null)
                        {
                            var reasonCode = item.Reason.Code;
                            var contentStatus = BidirectionalUsageContentStatusToSyncCodeConverter.Instance.Convert(reasonCode);
                            // When the reason code maps to no status, the state of the download
                            // decides it: with no downloaded media it becomes DownloadCancelled,
                            // otherwise ContentDeleted.
                            if (contentStatus == ContentStatus.Undefined)
                            {
                                contentStatus = downloadRequest.Download.DownloadedMediaContent == null
                                    ? ContentStatus.DownloadCancelled
                                    : ContentStatus.ContentDeleted;
                            }

                            downloadRequestsAndStatusses.Add(Tuple.Create(downloadRequest, contentStatus));
                        }
                    }

                    // Requests already marked for deletion locally, but not named by the
                    // synchronizer, are added with the same cancelled-or-deleted rule, so local
                    // deletions are reported too.
                    foreach (var request in changedRequests)
                    {
                        if (!downloadRequestsAndStatusses.Any(c => c.Item1.Equals(request)) && request.IsMarkedForDeletion)
                        {
                            var status = request.Download.DownloadedMediaContent == null
                                ? ContentStatus.DownloadCancelled
                                : ContentStatus.ContentDeleted;

                            downloadRequestsAndStatusses.Add(Tuple.Create(request, status));
                        }
                    }

                    // The tracker is contacted only when at least one request needs a status
                    // update.
                    if (downloadRequestsAndStatusses.Any())
                    {
                        await UpdateReservationsAndRemoveDownloads(downloadRequestsAndStatusses, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
        }
        #endregion Private
    }
}
