/*
 * Internal counterpart of the public service contract, with the same five operations and result
 * types. Each call's identifying arguments are packed into one Tuple, so an implementation
 * receives the request body, owner type, owner id and device id as a single value. The
 * account-level query carries only owner type and owner id.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service
{
   using System;
   using System.Threading;
   using System.Threading.Tasks;

   internal interface IAdaptingDownload2GoService
   {
      Task<UrlProvider.GetDownloadUrlResponse> GetUrl(
           UrlProvider.GetDownloadUrlRequest request,
           CancellationToken? token
      );

      Task<Synchronizer.SynchronizeContentsResponse> SynchronizeContents(
         Tuple<Synchronizer.SynchronizerRequest, SDK.Synchronizer.OwnerType, SDK.Synchronizer.OwnerId, SDK.Synchronizer.DeviceId> requestParameters,
         CancellationToken? token
      );

      Task<UsageTracker.UpdateReservationsForDeviceResponse> UpdateReservationsForDevice(
         Tuple<UsageTracker.UpdateReservationsForDeviceRequest, UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId> requestParameters,
         CancellationToken? token
      );

      Task<UsageTracker.GetAllDeviceReservationsResponse> GetAllReservationsForDevice(
         Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId> requestParameters,
         CancellationToken? token
      );

      Task<UsageTracker.GetAllAccountReservationsResponse> GetAllReservationsForAccount(
         Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId> requestParameters,
         CancellationToken? token
      );
   }
}
