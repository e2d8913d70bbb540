/*
 * Wraps an IRecordingService so that each of its seven operations is routed through
 * Intervention.TryPerformOperationWithIntervention. Each call receives the request parameters,
 * that operation's handler, the wrapped service's matching method as a delegate, and the nullable
 * cancellation token. Handlers are fixed at construction and kept one per operation, so an
 * operation can be given intervention independently of the others. The class builds on
 * DecoratingRecordingService, so DecoratedRecordingService is the next layer and may itself be
 * another decorator.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningRecordingService : DecoratingRecordingService
    {
        /// <summary>
        /// Only the service to decorate is required, and the base constructor rejects null for it.
        /// Every handler is an optional parameter defaulting to null, so callers can use named
        /// arguments to supply just the ones they need.
        /// </summary>
        public InterveningRecordingService(
            IRecordingService recordingServiceToDecorate,
            IInterventionHandler<AddRecordingRequestParameters, AddRecordingResult> addRecordingHandler = null,
            IInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult> deleteRecordingsHandler = null,
            IInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult> duplicateRecordingHandler = null,
            IInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult> getRecordingListHandler = null,
            IInterventionHandler<StopRecordingRequestParameters, StopRecordingResult> stopRecordingHandler = null,
            IInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult> updateRecordingHandler = null,
            IInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> getRecordingQuotaHandler = null)
            : base(recordingServiceToDecorate)
        {
            // The handlers are stored exactly as given. Null is not rejected here, in contrast to
            // the swimlane and hub variants, and a null handler is later passed unchanged to the
            // intervention helper.
            AddRecordingHandler = addRecordingHandler;
            DeleteRecordingsHandler = deleteRecordingsHandler;
            DuplicateRecordingHandler = duplicateRecordingHandler;
            GetRecordingListHandler = getRecordingListHandler;
            StopRecordingHandler = stopRecordingHandler;
            UpdateRecordingHandler = updateRecordingHandler;
            GetRecordingQuotaHandler = getRecordingQuotaHandler;
        }

        /// <summary>
        /// Read-only after construction. Each handler type pairs one request-parameters type with
        /// its result type, which keeps it matched to a single operation.
        /// </summary>
        protected IInterventionHandler<AddRecordingRequestParameters, AddRecordingResult> AddRecordingHandler { get; }
        protected IInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult> DeleteRecordingsHandler { get; }
        protected IInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult> DuplicateRecordingHandler { get; }
        protected IInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult> GetRecordingListHandler { get; }
        protected IInterventionHandler<StopRecordingRequestParameters, StopRecordingResult> StopRecordingHandler { get; }
        protected IInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult> UpdateRecordingHandler { get; }
        protected IInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> GetRecordingQuotaHandler { get; }

        /// <summary>
        /// The handler may be null. The operation delegate targets the wrapped service's interface
        /// method, so any further decorators below still run.
        /// </summary>
        protected override Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    AddRecordingHandler,
                                    DecoratedRecordingService.AddRecording,
                                    cancellationToken);
        }

        /// <summary>
        /// Uses DeleteRecordingsHandler together with the wrapped DeleteRecordings. Each method
        /// must pair its own handler and operation, because the generic types tie them together.
        /// </summary>
        protected override Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    DeleteRecordingsHandler,
                                    DecoratedRecordingService.DeleteRecordings,
                                    cancellationToken);
        }

        /// <summary>
        /// Same routing for DuplicateRecording. The token is forwarded as given, including null.
        /// </summary>
        protected override Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    DuplicateRecordingHandler,
                                    DecoratedRecordingService.DuplicateRecording,
                                    cancellationToken);
        }

        /// <summary>
        /// List retrieval goes through the intervention path like the mutating operations. No
        /// operation bypasses the helper.
        /// </summary>
        protected override Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    GetRecordingListHandler,
                                    DecoratedRecordingService.GetRecordingList,
                                    cancellationToken);
        }

        /// <summary>
        /// Routes StopRecording with its own handler. The helper's task is returned without
        /// awaiting.
        /// </summary>
        protected override Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    StopRecordingHandler,
                                    DecoratedRecordingService.StopRecording,
                                    cancellationToken);
        }

        /// <summary>
        /// Routes UpdateRecording with its own handler and the wrapped method.
        /// </summary>
        protected override Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    UpdateRecordingHandler,
                                    DecoratedRecordingService.UpdateRecording,
                                    cancellationToken);
        }

        /// <summary>
        /// The quota query follows the same pattern. If an operation is added to IRecordingService,
        /// it needs a handler parameter, a property and an override here to be intercepted.
        /// </summary>
        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    GetRecordingQuotaHandler,
                                    DecoratedRecordingService.GetRecordingQuota,
                                    cancellationToken);
        }


    }
}
