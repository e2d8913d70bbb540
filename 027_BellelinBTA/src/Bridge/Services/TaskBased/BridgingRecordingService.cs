/*
 * Adapts a RecordingService instance to IRecordingService. The instance is captured once at
 * construction, and each of the seven protected operations passes its request parameters to the
 * method of the same name on it, returning the resulting task without awaiting or changing it.
 * Interface calls arrive through BaseRecordingService, so the path runs from the interface member,
 * to the override here, to the bridged object.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Allows to bridge an <see cref="IRecordingService"/> to a <see cref="RecordingService"/>
    /// </summary>
    public class BridgingRecordingService : BaseRecordingService
    {
        public BridgingRecordingService(RecordingService recordingServiceToBridge)
        {
            // A null argument is rejected with ArgumentNullException, so the stored bridged object
            // is never null once construction succeeds.
            BridgedRecordingService = recordingServiceToBridge ?? throw new ArgumentNullException(nameof(recordingServiceToBridge));
        }

        /// <summary>
        /// This property is virtual, so a subclass can return a different RecordingService. Every
        /// operation reads it on each call, so such an override takes effect for all seven
        /// operations and is not covered by the constructor's null check.
        /// </summary>
        protected virtual RecordingService BridgedRecordingService { get; }

        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters)
        {
            return BridgedRecordingService.GetRecordingQuota(requestParameters);
        }
        protected override Task<AddRecordingResult> AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters)
        {
            return BridgedRecordingService.AddRecording(requestParameters);
        }

        protected override Task<DeleteRecordingsResult> DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters)
        {
            return BridgedRecordingService.DeleteRecordings(requestParameters);
        }

        protected override Task<DuplicateRecordingResult> DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters)
        {
            return BridgedRecordingService.DuplicateRecording(requestParameters);
        }

        protected override Task<GetRecordingListResult> GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters)
        {
            return BridgedRecordingService.GetRecordingList(requestParameters);
        }

        protected override Task<StopRecordingResult> StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters)
        {
            return BridgedRecordingService.StopRecording(requestParameters);
        }

        protected override Task<UpdateRecordingResult> UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters)
        {
            return BridgedRecordingService.UpdateRecording(requestParameters);
        }
    }
}
