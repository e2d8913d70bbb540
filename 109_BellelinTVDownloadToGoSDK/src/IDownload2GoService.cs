/*
 * Public contract of the download service: fetching a download URL, synchronizing stored contents,
 * and reading or updating reservations held by the usage tracker. Each call is asynchronous and
 * takes an optional cancellation token. Owner type, owner id and device id are passed as separate
 * arguments next to the request body.
 */
namespace Bellelin.TV.DownloadToGo.SDK
{
   using System.Threading;
   using System.Threading.Tasks;

   public interface IDownload2GoService
   {
      Task<UrlProvider.GetDownloadUrlResponse> GetUrl(
           UrlProvider.GetDownloadUrlRequest request,
           CancellationToken? token
      );

      Task<Synchronizer.SynchronizeContentsResponse> SynchronizeContents(
         Synchronizer.SynchronizerRequest request,
         Synchronizer.OwnerType ownerType, 
         Synchronizer.OwnerId ownerId,
         Synchronizer.DeviceId deviceId,
         CancellationToken? token
      );

      Task<UsageTracker.UpdateReservationsForDeviceResponse> UpdateReservationsForDevice(
         UsageTracker.UpdateReservationsForDeviceRequest request,
         UsageTracker.OwnerType ownerType,
         UsageTracker.OwnerId ownerId,
         UsageTracker.DeviceId deviceId,
         CancellationToken? token
      );

      Task<UsageTracker.GetAllDeviceReservationsResponse> GetAllReservationsForDevice(
         UsageTracker.OwnerType ownerType,
         UsageTracker.OwnerId ownerId,
         UsageTracker.DeviceId deviceId,
         CancellationToken? token
      );

      /// <summary>
      /// Unlike the device query, this one is scoped by owner alone and takes no device id.
      /// </summary>
      Task<UsageTracker.GetAllAccountReservationsResponse> GetAllReservationsForAccount(
         UsageTracker.OwnerType ownerType,
         UsageTracker.OwnerId ownerId,
         CancellationToken? token
      );
   }
}
