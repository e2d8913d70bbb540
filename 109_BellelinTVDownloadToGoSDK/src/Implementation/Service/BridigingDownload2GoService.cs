/*
 * Adapts the flat-argument IDownload2GoService onto an IAdaptingDownload2GoService. For each call
 * it packs the separate request, owner and device arguments into a Tuple and forwards that tuple
 * together with the cancellation token. An interface call goes to an explicit member, then to the
 * matching protected method, and then to the wrapped implementation, whose Task is returned
 * without awaiting. The wrapped implementation is fixed at construction and serves every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using OwnerType = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerType;
using OwnerId = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId;
using DeviceId = Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service
{
    internal class BridigingDownload2GoService : IDownload2GoService
    {
        /// <summary>
        /// Rejects a null implementation at construction so that later forwarding calls cannot hit
        /// a null reference. No other argument is checked anywhere in this class.
        /// </summary>
        public BridigingDownload2GoService(IAdaptingDownload2GoService download2GoServiceImplementation) => this.Download2GoServiceImplementation = download2GoServiceImplementation ?? throw new ArgumentNullException(nameof(download2GoServiceImplementation));

        protected IAdaptingDownload2GoService Download2GoServiceImplementation { get; }

        protected Task<GetDownloadUrlResponse> GetUrl(GetDownloadUrlRequest request, CancellationToken? token) => this.Download2GoServiceImplementation.GetUrl(request, token);

        /// <summary>
        /// Tuple order must match the adapting signature: request, owner type, owner id, device id.
        /// The owner and device types here come from the Synchronizer namespace, not the
        /// UsageTracker aliases.
        /// </summary>
        protected Task<Synchronizer.SynchronizeContentsResponse> SynchronizeContents(Synchronizer.SynchronizerRequest request, Synchronizer.OwnerType ownerType, Synchronizer.OwnerId ownerId, Synchronizer.DeviceId deviceId, CancellationToken? token) => this.Download2GoServiceImplementation.SynchronizeContents(new Tuple<Synchronizer.SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>(request, ownerType, ownerId, deviceId), token);

        protected Task<UpdateReservationsForDeviceResponse> UpdateReservationsForDevice(UpdateReservationsForDeviceRequest request, OwnerType ownerType, OwnerId ownerId, DeviceId deviceId, CancellationToken? token) => this.Download2GoServiceImplementation.UpdateReservationsForDevice(new Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>(request, ownerType, ownerId, deviceId), token);

        /// <summary>
        /// Device lookups pack three values into the tuple and account lookups pack two, so the
        /// account call carries no device.
        /// </summary>
        protected Task<GetAllDeviceReservationsResponse> GetAllReservationsForDevice(OwnerType ownerType, OwnerId ownerId, DeviceId deviceId, CancellationToken? token) => this.Download2GoServiceImplementation.GetAllReservationsForDevice(new Tuple<OwnerType, OwnerId, DeviceId>(ownerType, ownerId, deviceId), token);

        protected Task<GetAllAccountReservationsResponse> GetAllReservationsForAccount(OwnerType ownerType, OwnerId ownerId, CancellationToken? token) => this.Download2GoServiceImplementation.GetAllReservationsForAccount(new Tuple<OwnerType, OwnerId>(ownerType, ownerId), token);

        /// <summary>
        /// Explicit members call the protected methods, which are not virtual. A derived class can
        /// call these helpers, but hiding one with new does not change what interface callers get.
        /// </summary>
        Task<GetDownloadUrlResponse> IDownload2GoService.GetUrl(GetDownloadUrlRequest request, CancellationToken? token) => this.GetUrl(request, token);

        Task<Synchronizer.SynchronizeContentsResponse> IDownload2GoService.SynchronizeContents(Synchronizer.SynchronizerRequest request, Synchronizer.OwnerType ownerType, Synchronizer.OwnerId ownerId, Synchronizer.DeviceId deviceId, CancellationToken? token) => this.SynchronizeContents(request, ownerType, ownerId, deviceId, token);

        Task<UpdateReservationsForDeviceResponse> IDownload2GoService.UpdateReservationsForDevice(UpdateReservationsForDeviceRequest request, OwnerType ownerType, OwnerId ownerId, DeviceId deviceId, CancellationToken? token) => this.UpdateReservationsForDevice(request, ownerType, ownerId, deviceId, token);

        Task<GetAllDeviceReservationsResponse> IDownload2GoService.GetAllReservationsForDevice(OwnerType ownerType, OwnerId ownerId, DeviceId deviceId, CancellationToken? token) => this.GetAllReservationsForDevice(ownerType, ownerId, deviceId, token);

        Task<GetAllAccountReservationsResponse> IDownload2GoService.GetAllReservationsForAccount(OwnerType ownerType, OwnerId ownerId, CancellationToken? token) => this.GetAllReservationsForAccount(ownerType, ownerId, token);
    }
}
