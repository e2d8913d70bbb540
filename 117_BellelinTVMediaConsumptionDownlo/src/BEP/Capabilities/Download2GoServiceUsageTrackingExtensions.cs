using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    /// <summary>
    /// Reports the usage of held download requests to the usage tracker of the download-to-go
    /// service: one reservation status per request that holds a BEP download, with the watch status
    /// taken from its downloaded content.
    /// </summary>
    internal static class Download2GoServiceUsageTrackingExtensions
    {
        internal static Task<UpdateReservationsForDeviceResponse> TrackUsageUpdateAsync<TAssetIdentifier, TDownloadRequestIdentifier>(
            this IDownload2GoService download2GoService,
            OwnerId owner,
            DeviceId device,
            IEnumerable<KeyValuePair<BaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>, ContentStatus>> contentStatusses,
            CancellationToken? cancellationToken = null)
        {
            if (download2GoService == null) throw new ArgumentNullException(nameof(download2GoService));
            if (owner == null) throw new ArgumentNullException(nameof(owner));
            if (device == null) throw new ArgumentNullException(nameof(device));
            if (contentStatusses == null) throw new ArgumentNullException(nameof(contentStatusses));

            var now = DateTime.Now;
            var reservationStatusses = new List<ReservationStatus>();
            foreach (var contentStatus in contentStatusses)
            {
                // Only a request holding a BEP download has a reservation; the others are not
                // reported.
                var download = contentStatus.Key?.Download;
                if (!(download?.Identifier is BEPDownloadIdentifier downloadIdentifier))
                    continue;

                // Content past its persistence limit is WatchPeriodExpired even if playout started;
                // content that is not (yet) downloaded is NotWatched.
                var watchStatus = WatchStatus.NotWatched;
                if (download.DownloadedMediaContent is BEPDownloadedMediaContent downloadedMediaContent)
                {
                    if (downloadedMediaContent.AllowedToBePersistedUntil < now)
                        watchStatus = WatchStatus.WatchPeriodExpired;
                    else if (downloadedMediaContent.FirstPlayoutStartedOn != null)
                        watchStatus = WatchStatus.WatchStarted;
                }

                reservationStatusses.Add(new ReservationStatus(new ReservationId(downloadIdentifier.GetReservationId()), watchStatus, contentStatus.Value));
            }

            return download2GoService.UpdateReservationsForDevice(new UpdateReservationsForDeviceRequest(reservationStatusses), OwnerType.HouseHold, owner, device, cancellationToken);
        }
    }
}
