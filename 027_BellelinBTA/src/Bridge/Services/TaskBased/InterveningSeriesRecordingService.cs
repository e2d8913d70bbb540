/*
 * Decorates an ISeriesRecordingService so that each of its five operations (add, delete,
 * duplicate, get list and update) runs through Intervention.TryPerformOperationWithIntervention
 * with an optional handler for that operation. Every override follows the same path. First,
 * InterventionAdapterProvider.Adapt turns the wrapped service's method into an adapter. Then the
 * request, that operation's handler and the adapter go to the helper, and its task is returned.
 * None of these calls takes a cancellation token. Handlers are fixed at construction, and any of
 * them may be null.
 */
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningSeriesRecordingService : DecoratingSeriesRecordingService
    {
        /// <summary>
        /// One handler per operation, typed by that operation's request and result. They are read
        /// only through these virtual properties, so a subclass can supply handlers another way.
        /// </summary>
        protected virtual IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> AddSeriesRecordingHandler { get; }
        protected virtual IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> DeleteSeriesRecordingHandler { get; }
        protected virtual IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> DuplicateSeriesRecordingHandler { get; }
        protected virtual IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> GetSeriesRecordingListHandler { get; }
        protected virtual IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> UpdateSeriesRecordingHandler { get; }

        /// <summary>
        /// Every handler argument defaults to null, so a caller can name only the operations it
        /// wants to intercept. For example, passing just addSeriesRecording leaves the other four
        /// properties null.
        /// </summary>
        public InterveningSeriesRecordingService(
            ISeriesRecordingService seriesRecordingServiceToDecorate,
            IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> addSeriesRecording = null,
            IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> deleteSeriesRecording = null,
            IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> duplicateSeriesRecording = null,
            IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> getSeriesRecordingList = null,
            IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> updateSeriesRecording = null
            ) : base(seriesRecordingServiceToDecorate)
        {
            AddSeriesRecordingHandler = addSeriesRecording;
            DeleteSeriesRecordingHandler = deleteSeriesRecording;
            DuplicateSeriesRecordingHandler = duplicateSeriesRecording;
            GetSeriesRecordingListHandler = getSeriesRecordingList;
            UpdateSeriesRecordingHandler = updateSeriesRecording;
        }

        /// <summary>
        /// Calls the wrapped service's AddSeriesRecording directly rather than the base override,
        /// so this replaces the base pass-through. The type arguments on Adapt are written out so
        /// the adapter is built for exactly this request and result pair, matching
        /// AddSeriesRecordingHandler.
        /// </summary>
        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, AddSeriesRecordingHandler,
                InterventionAdapterProvider.Adapt<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>(
                    DecoratedSeriesRecordingService.AddSeriesRecording));
        }

        /// <summary>
        /// Same path as AddSeriesRecording, using the delete handler and the wrapped service's
        /// DeleteSeriesRecording.
        /// </summary>
        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, DeleteSeriesRecordingHandler,
                InterventionAdapterProvider.Adapt<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>(
                    DecoratedSeriesRecordingService.DeleteSeriesRecording));
        }

        /// <summary>
        /// Same path, using the duplicate handler and the wrapped DuplicateSeriesRecording.
        /// </summary>
        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, DuplicateSeriesRecordingHandler,
                InterventionAdapterProvider.Adapt<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>(
                    DecoratedSeriesRecordingService.DuplicateSeriesRecording));
        }

        /// <summary>
        /// Same path, using the get-list handler and the wrapped GetSeriesRecordingList.
        /// </summary>
        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetSeriesRecordingListHandler,
                InterventionAdapterProvider.Adapt<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>(
                    DecoratedSeriesRecordingService.GetSeriesRecordingList));
        }

        /// <summary>
        /// Same path, using the update handler and the wrapped UpdateSeriesRecording. A handler
        /// meant for this call must match the UpdateSeriesRecording request and result types.
        /// </summary>
        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateSeriesRecordingHandler,
                InterventionAdapterProvider.Adapt<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>(
                    DecoratedSeriesRecordingService.UpdateSeriesRecording));
        }
    }
}
