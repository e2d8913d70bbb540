/*
 * Defines an abstract base that satisfies IAdaptingDownload2GoService through explicit interface
 * members, each of which passes its arguments and token unchanged to a protected abstract method
 * of the same name. A concrete service derives from this class and implements the five protected
 * methods. Callers reach those methods only through an IAdaptingDownload2GoService reference,
 * because explicit members are not visible on the class itself. Arguments arrive already packed
 * into tuples, so nothing is unpacked here.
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
    internal abstract class BaseAdaptingDownload2GoService : IAdaptingDownload2GoService
    {
        protected abstract Task<GetAllAccountReservationsResponse> GetAllReservationsForAccount(Tuple<OwnerType, OwnerId> requestParameters, CancellationToken? token);

        protected abstract Task<GetAllDeviceReservationsResponse> GetAllReservationsForDevice(Tuple<OwnerType, OwnerId, DeviceId> requestParameters, CancellationToken? token);

        protected abstract Task<GetDownloadUrlResponse> GetUrl(GetDownloadUrlRequest request, CancellationToken? token);

        /// <summary>
        /// Synchronization uses the OwnerType, OwnerId and DeviceId types from the Synchronizer
        /// namespace, which are distinct from the UsageTracker aliases that the other four methods
        /// take.
        /// </summary>
        protected abstract Task<Synchronizer.SynchronizeContentsResponse> SynchronizeContents(Tuple<Synchronizer.SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId> requestParameters, CancellationToken? token);

        protected abstract Task<UpdateReservationsForDeviceResponse> UpdateReservationsForDevice(Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> requestParameters, CancellationToken? token);

        /// <summary>
        /// Each explicit member is a one-line delegation with no checks, so a null tuple or token
        /// passes straight through to the subclass. The returned Task is handed back as is, without
        /// being awaited.
        /// </summary>
        Task<GetAllAccountReservationsResponse> IAdaptingDownload2GoService.GetAllReservationsForAccount(Tuple<OwnerType, OwnerId> requestParameters, CancellationToken? token) => this.GetAllReservationsForAccount(requestParameters, token);

        Task<GetAllDeviceReservationsResponse> IAdaptingDownload2GoService.GetAllReservationsForDevice(Tuple<OwnerType, OwnerId, DeviceId> requestParameters, CancellationToken? token) => this.GetAllReservationsForDevice(requestParameters, token);

        Task<GetDownloadUrlResponse> IAdaptingDownload2GoService.GetUrl(GetDownloadUrlRequest request, CancellationToken? token) => this.GetUrl(request, token);

        Task<Synchronizer.SynchronizeContentsResponse> IAdaptingDownload2GoService.SynchronizeContents(Tuple<Synchronizer.SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId> requestParameters, CancellationToken? token) => this.SynchronizeContents(requestParameters, token);

        Task<UpdateReservationsForDeviceResponse> IAdaptingDownload2GoService.UpdateReservationsForDevice(Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> requestParameters, CancellationToken? token) => this.UpdateReservationsForDevice(requestParameters, token);
    }
}
