/*
 * Series recording decorator that runs each of the five operations through
 * Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention. Each call gets
 * the request parameters, the handler for that operation and the decorated service's matching
 * method. The decorated methods take only request parameters, whereas the search and rental
 * decorators pass their method groups directly together with a token. So each method here is first
 * passed through InterventionAdapterProvider.Adapt, and null is given as the cancellation token.
 * What is done with a handler, including a null one, is decided inside
 * TryPerformOperationWithIntervention, not here.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    public class InterveningSeriesRecordingService : DecoratingSeriesRecordingService
    {
        /// <summary>
        /// Every handler is optional and defaults to null. A caller can supply only the operations
        /// it wants handled, for example just updateSeriesRecording; the other four handlers stay
        /// null and are still passed to TryPerformOperationWithIntervention on each call.
        /// </summary>
        public InterveningSeriesRecordingService(ISeriesRecordingService seriesRecordingServiceToDecorate,
                                        IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> addSeriesRecording = null,
                                        IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> deleteSeriesRecording = null,
                                        IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> duplicateSeriesRecording = null,
                                        IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> getSeriesRecordingList = null,
                                        IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> updateSeriesRecording = null)
            : base(seriesRecordingServiceToDecorate)
        {
            // Handlers are stored without a null check, unlike the decorated service, which the
            // base constructor rejects when null.
            AddSeriesRecordingHandler = addSeriesRecording;
            DeleteSeriesRecordingHandler = deleteSeriesRecording;
            DuplicateSeriesRecordingHandler = duplicateSeriesRecording;
            GetSeriesRecordingListHandler = getSeriesRecordingList;
            UpdateSeriesRecordingHandler = updateSeriesRecording;
        }

        /// <summary>
        /// These properties are not virtual, unlike the handler properties of the search, rental
        /// and show case intervening services, so a subclass cannot substitute a different handler
        /// after construction.
        /// </summary>
        protected IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> AddSeriesRecordingHandler { get; }
        protected IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> DeleteSeriesRecordingHandler { get; }
        protected IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> DuplicateSeriesRecordingHandler { get; }
        protected IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> GetSeriesRecordingListHandler { get; }
        protected IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> UpdateSeriesRecordingHandler { get; }

        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            // Adapt is given explicit type arguments and the decorated method group. The token
            // argument is null because ISeriesRecordingService methods accept no cancellation
            // token, so an operation started here cannot be cancelled through a token.
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, AddSeriesRecordingHandler, InterventionAdapterProvider.Adapt<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>(DecoratedSeriesRecordingService.AddSeriesRecording), null);
        }

        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, DeleteSeriesRecordingHandler, InterventionAdapterProvider.Adapt<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>(DecoratedSeriesRecordingService.DeleteSeriesRecording), null);
        }

        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, DuplicateSeriesRecordingHandler, InterventionAdapterProvider.Adapt<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>(DecoratedSeriesRecordingService.DuplicateSeriesRecording), null);
        }

        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, GetSeriesRecordingListHandler, InterventionAdapterProvider.Adapt<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>(DecoratedSeriesRecordingService.GetSeriesRecordingList), null);
        }

        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateSeriesRecordingHandler, InterventionAdapterProvider.Adapt<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>(DecoratedSeriesRecordingService.UpdateSeriesRecording), null);
        }
    }
}
