/*
 * Decorates an IRecordingService so that each of its seven operations runs through
 * Intervention.TryPerformOperationWithIntervention instead of calling the wrapped service
 * directly. Every operation has its own optional intervention handler, given to the constructor
 * and kept in a read-only virtual property, and an operation receives only its own handler. Each
 * override passes three things: the request parameters, that handler, and the wrapped service's
 * method of the same name wrapped by InterventionAdapterProvider.Adapt.
 * TryPerformOperationWithIntervention decides how the handler and the wrapped method are used;
 * this class only assembles the call and returns its task.
 */
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Allows the Human Interface Control to be requested for an <see cref="IRecordingService"/>
    /// </summary>
    public class InterveningRecordingService : DecoratingRecordingService
    {
        /// <summary>
        /// All seven handlers default to null and are independent, so a caller can name just the
        /// ones it needs. For example, passing only addRecordingHandler gives AddRecording that
        /// handler and the other six operations a null one. The wrapped service goes to the base
        /// constructor, which throws ArgumentNullException if it is null.
        /// </summary>
        public InterveningRecordingService(
            IRecordingService recordingServiceToDecorate,
            IInterventionHandler<Bellelin.BTA.Services.AddRecordingRequestParameters, AddRecordingResult> addRecordingHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.DeleteRecordingsRequestParameters, DeleteRecordingsResult> deleteRecordingsHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.DuplicateRecordingRequestParameters, DuplicateRecordingResult> duplicateRecordingHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.GetRecordingListRequestParameters, GetRecordingListResult> getRecordingListHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.StopRecordingRequestParameters, StopRecordingResult> stopRecordingHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.UpdateRecordingRequestParameters, UpdateRecordingResult> updateRecordingHandler = null,
            IInterventionHandler<Bellelin.BTA.Services.GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> getRecordingQuotaHandler = null
            ) 
            : base(recordingServiceToDecorate)
        {
            // These are plain assignments with no null checks: a null handler is stored as is and
            // passed on unchanged at call time.
            AddRecordingHandler = addRecordingHandler; 
            DeleteRecordingsHandler = deleteRecordingsHandler; 
            DuplicateRecordingHandler = duplicateRecordingHandler; 
            GetRecordingListHandler = getRecordingListHandler; 
            StopRecordingHandler = stopRecordingHandler; 
            UpdateRecordingHandler = updateRecordingHandler;
            GetRecordingQuotaHandler = getRecordingQuotaHandler;
        }

        /// <summary>
        /// Gets the handler of <see cref="AddRecording"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.AddRecordingRequestParameters, AddRecordingResult> AddRecordingHandler { get; }

        /// <summary>
        /// Gets the handler of <see cref="DeleteRecordings"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.DeleteRecordingsRequestParameters, DeleteRecordingsResult> DeleteRecordingsHandler { get; }

        /// <summary>
        /// Gets the handler of <see cref="DuplicateRecording"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.DuplicateRecordingRequestParameters, DuplicateRecordingResult> DuplicateRecordingHandler { get; }

        /// <summary>
        /// Gets the handler of <see cref="GetRecordingList"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.GetRecordingListRequestParameters, GetRecordingListResult> GetRecordingListHandler { get; }

        /// <summary>
        /// Gets the handler of <see cref="StopRecording"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.StopRecordingRequestParameters, StopRecordingResult> StopRecordingHandler { get; }

        /// <summary>
        /// Gets the handler of <see cref="UpdateRecording"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.UpdateRecordingRequestParameters, UpdateRecordingResult> UpdateRecordingHandler { get; }
        /// <summary>
        /// Gets the handler of <see cref="GetRecordingQuota"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<Bellelin.BTA.Services.GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> GetRecordingQuotaHandler { get; }

        /// <summary>
        /// The handler and the wrapped service are read on each call, so subclass overrides of
        /// AddRecordingHandler or DecoratedRecordingService apply here without changing this
        /// method.
        /// </summary>
        protected override Task<AddRecordingResult> AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters)
        {
            // Adapt receives the wrapped service's AddRecording as a method group with explicit
            // type arguments, so the resulting delegate is bound to the object the property
            // returns at this moment. The task from TryPerformOperationWithIntervention is
            // returned without awaiting.
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                AddRecordingHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.AddRecordingRequestParameters, AddRecordingResult>(DecoratedRecordingService.AddRecording)
                );
        }

        /// <summary>
        /// This is the same three-part call as AddRecording, using DeleteRecordingsHandler and the
        /// wrapped DeleteRecordings. The type arguments given to Adapt are the same request and
        /// result types as the handler's.
        /// </summary>
        protected override Task<DeleteRecordingsResult> DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                DeleteRecordingsHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.DeleteRecordingsRequestParameters, DeleteRecordingsResult>(DecoratedRecordingService.DeleteRecordings)
                );
        }

        /// <summary>
        /// Duplicate requests follow the same path and use only DuplicateRecordingHandler; a null
        /// handler here has no effect on any other operation's handler.
        /// </summary>
        protected override Task<DuplicateRecordingResult> DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                DuplicateRecordingHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.DuplicateRecordingRequestParameters, DuplicateRecordingResult>(DecoratedRecordingService.DuplicateRecording)
                );
        }

        /// <summary>
        /// Listing recordings also goes through the intervention call, so reads are routed the same
        /// way as changes; GetRecordingListHandler is the only handler this operation sees.
        /// </summary>
        protected override Task<GetRecordingListResult> GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                GetRecordingListHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.GetRecordingListRequestParameters, GetRecordingListResult>(DecoratedRecordingService.GetRecordingList)
                );
        }

        /// <summary>
        /// StopRecording pairs StopRecordingHandler with the wrapped StopRecording, and the request
        /// parameters reach TryPerformOperationWithIntervention unchanged.
        /// </summary>
        protected override Task<StopRecordingResult> StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                StopRecordingHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.StopRecordingRequestParameters, StopRecordingResult>(DecoratedRecordingService.StopRecording)
                );
        }

        /// <summary>
        /// UpdateRecording pairs UpdateRecordingHandler with the wrapped UpdateRecording and is
        /// built the same way as the other six operations.
        /// </summary>
        protected override Task<UpdateRecordingResult> UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                UpdateRecordingHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.UpdateRecordingRequestParameters, UpdateRecordingResult>(DecoratedRecordingService.UpdateRecording)
                );
        }

        /// <summary>
        /// The quota query uses GetRecordingQuotaHandler, set from the last constructor argument.
        /// Like every operation here, it adds nothing before or after the intervention call.
        /// </summary>
        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters,
                GetRecordingQuotaHandler,
                InterventionAdapterProvider.Adapt<Bellelin.BTA.Services.GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(DecoratedRecordingService.GetRecordingQuota)
                );
        }
    }
}
