/*
 * Wraps another IAdaptingDownload2GoService and sends each of its five operations (download URL,
 * content sync, device reservation update, device and account reservation listing) through an
 * optional intervention handler on the way to the wrapped service. The constructor takes the
 * wrapped instance and one handler per operation. Every override passes its arguments, the
 * matching handler and the wrapped service's method to one shared static helper. If the handler is
 * null, the helper calls the wrapped method directly; otherwise it hands the whole call to the
 * shared Intervention routine. Nothing changes after construction, since all fields are readonly
 * and the wrapped service has only a getter.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service
{
    internal class InterveningDownloadToGoService : BaseAdaptingDownload2GoService, IDecorator<IAdaptingDownload2GoService>
    {
        private readonly IInterventionHandler<GetDownloadUrlRequest, GetDownloadUrlResponse> _GetDownloadUrlInterventionHandler;
        private readonly IInterventionHandler<Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>, SynchronizeContentsResponse> _SynchronizeContentsInterventionHandler;
        private readonly IInterventionHandler<Tuple<UpdateReservationsForDeviceRequest, UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId>, UpdateReservationsForDeviceResponse> _UpdateReservationsForDeviceInterventionHandler;
        private readonly IInterventionHandler<Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId>, GetAllDeviceReservationsResponse> _GetAllReservationsForDeviceInterventionHandler;
        private readonly IInterventionHandler<Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId>, GetAllAccountReservationsResponse> _GetAllReservationsForAccountInterventionHandler;
        /// <summary>
        /// The wrapped service that every operation ends up calling. It is required, while each of
        /// the five handlers above may be null.
        /// </summary>
        private IAdaptingDownload2GoService _DecoratedObject { get; }

        public InterveningDownloadToGoService(
            IAdaptingDownload2GoService instanceToDecorate,
            IInterventionHandler<GetDownloadUrlRequest, GetDownloadUrlResponse> getDownloadUrlInterventionHandler,
            IInterventionHandler<Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>, SynchronizeContentsResponse> synchronizeContentsInterventionHandler,
            IInterventionHandler<Tuple<UpdateReservationsForDeviceRequest, UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId>, UpdateReservationsForDeviceResponse> updateReservationsForDeviceInterventionHandler,
            IInterventionHandler<Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId>, GetAllDeviceReservationsResponse> getAllReservationsForDeviceInterventionHandler,
            IInterventionHandler<Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId>, GetAllAccountReservationsResponse> getAllReservationsForAccountInterventionHandler)
        {
            // Only the wrapped instance is checked for null. A null handler is stored as given and
            // means that operation goes straight to the wrapped service.
            _DecoratedObject = instanceToDecorate ?? throw new ArgumentNullException("instanceToDecorate");
            _GetDownloadUrlInterventionHandler = getDownloadUrlInterventionHandler;
            _SynchronizeContentsInterventionHandler = synchronizeContentsInterventionHandler;
            _UpdateReservationsForDeviceInterventionHandler = updateReservationsForDeviceInterventionHandler;
            _GetAllReservationsForDeviceInterventionHandler = getAllReservationsForDeviceInterventionHandler;
            _GetAllReservationsForAccountInterventionHandler = getAllReservationsForAccountInterventionHandler;
        }

        #region IDecorator Implementation

        /// <summary>
        /// As an explicit interface member, the wrapped service is reachable only through an
        /// IDecorator&lt;IAdaptingDownload2GoService&gt; reference, not through the concrete type.
        /// </summary>
        IAdaptingDownload2GoService IDecorator<IAdaptingDownload2GoService>.DecoratedObject => _DecoratedObject;

        #endregion

        protected override Task<GetDownloadUrlResponse> GetUrl(GetDownloadUrlRequest request, CancellationToken? token)
        {
            // The method group binds to the wrapped instance and must match the helper's
            // Func<TRequestParameters, CancellationToken?, Task<TMethodResult>> shape.
            return TryPerformOperationWithIntervention(request, _GetDownloadUrlInterventionHandler, _DecoratedObject.GetUrl, token);
        }

        protected override Task<SynchronizeContentsResponse> SynchronizeContents(Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId> requestParameters, CancellationToken? token)
        {
            // The tuple bundles the request with owner type, owner id and device id, so the
            // single-argument helper can serve operations with several parameters. The same tuple
            // reaches both the handler and the wrapped service unchanged.
            return TryPerformOperationWithIntervention(requestParameters, _SynchronizeContentsInterventionHandler, _DecoratedObject.SynchronizeContents, token);
        }

        protected override Task<UpdateReservationsForDeviceResponse> UpdateReservationsForDevice(Tuple<UpdateReservationsForDeviceRequest, UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId> requestParameters, CancellationToken? token)
        {
            return TryPerformOperationWithIntervention(requestParameters, _UpdateReservationsForDeviceInterventionHandler, _DecoratedObject.UpdateReservationsForDevice, token);
        }

        protected override Task<GetAllDeviceReservationsResponse> GetAllReservationsForDevice(Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId, UsageTracker.DeviceId> requestParameters, CancellationToken? token)
        {
            return TryPerformOperationWithIntervention(requestParameters, _GetAllReservationsForDeviceInterventionHandler, _DecoratedObject.GetAllReservationsForDevice, token);
        }

        protected override Task<GetAllAccountReservationsResponse> GetAllReservationsForAccount(Tuple<UsageTracker.OwnerType, UsageTracker.OwnerId> requestParameters, CancellationToken? token)
        {
            return TryPerformOperationWithIntervention(requestParameters, _GetAllReservationsForAccountInterventionHandler, _DecoratedObject.GetAllReservationsForAccount, token);
        }

        /// <summary>
        /// The generic parameters make the compiler check that the handler and the callback agree
        /// on request and result types for each operation.
        /// </summary>
        private static Task<TMethodResult> TryPerformOperationWithIntervention<TRequestParameters, TMethodResult>(TRequestParameters arguments,
            IInterventionHandler<TRequestParameters, TMethodResult> interventionHandler,
            Func<TRequestParameters, CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback, CancellationToken? token)
        {
            // For example, if no synchronize handler was supplied, SynchronizeContents returns the
            // wrapped service's own task, called with the same tuple and token.
            if (interventionHandler == null)
            {
                return performOperationOnCalleeCallback(arguments, token);
            }

            // The global:: qualified name fixes the call to the Intervention class in
            // Bellelin.Core.Intervention.FlowContextAware.TaskBased. Intervention is also a
            // segment of the imported namespace. The arguments, handler, callback and token are
            // passed through unchanged.
            return global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(arguments, interventionHandler, performOperationOnCalleeCallback, token);
        }
    }
}
