/*
 * Adapts a concrete RecordingService to IRecordingService. Through BaseRecordingService, each
 * interface call lands on an override here that calls the same-named method on the wrapped object
 * and returns its task unchanged. The wrapped instance is fixed at construction and holds no other
 * state.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingRecordingService : BaseRecordingService
    {
        public BridgingRecordingService(RecordingService recordingServiceToBridge)
        {
            // Rejecting null up front means every later forwarding call can use the property
            // without a check.
            BridgedRecordingService = recordingServiceToBridge ?? throw new ArgumentNullException(nameof(recordingServiceToBridge));
        }

        /// <summary>
        /// Being virtual, a subclass may override the getter to return another target. The
        /// forwarding methods read the property on every call, so such an override takes effect for
        /// all seven operations.
        /// </summary>
        virtual protected RecordingService BridgedRecordingService { get; }

        /// <summary>
        /// The request parameters and nullable token are passed as given, with no validation or
        /// defaulting.
        /// </summary>
        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.GetRecordingQuota(requestParameters, cancellationToken);
        }

        protected override Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.AddRecording(requestParameters, cancellationToken);
        }

        protected override Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.DeleteRecordings(requestParameters, cancellationToken);
        }

        protected override Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.DuplicateRecording(requestParameters, cancellationToken);
        }

        protected override Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.GetRecordingList(requestParameters, cancellationToken);
        }

        protected override Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.StopRecording(requestParameters, cancellationToken);
        }

        protected override Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRecordingService.UpdateRecording(requestParameters, cancellationToken);
        }
    }
}
