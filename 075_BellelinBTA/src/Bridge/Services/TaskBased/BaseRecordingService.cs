/*
 * Abstract base for recording services. Each of the seven IRecordingService operations is
 * implemented explicitly and forwards to a protected abstract counterpart of the same name and
 * signature. A subclass, such as a bridging, decorating or intervening one, therefore overrides
 * protected methods only, while outside code calls through the interface. Tasks and the nullable
 * cancellation token pass straight through, so a null token stays null.
 */
using Bellelin.BTA.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseRecordingService : IRecordingService
    {
        /// <summary>
        /// Subclasses must supply every operation below. Adding a member to IRecordingService needs
        /// a matching abstract method here and a forwarding explicit implementation.
        /// </summary>
        protected abstract Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken);

        protected abstract Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken);

        protected abstract Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken);

        protected abstract Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken);
        /// <summary>
        /// Order of declaration has no effect; each abstract method is matched to its interface
        /// member only by the forwarding body below.
        /// </summary>
        protected abstract Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken);

        /// <summary>
        /// Reachable only through an IRecordingService reference, because explicit implementations
        /// are not public members of the class. A subclass cannot override this one and must
        /// override the protected method instead.
        /// </summary>
        Task<AddRecordingResult> IRecordingService.AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return AddRecording(requestParameters, cancellationToken);
        }

        Task<DeleteRecordingsResult> IRecordingService.DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DeleteRecordings(requestParameters, cancellationToken);
        }

        Task<DuplicateRecordingResult> IRecordingService.DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DuplicateRecording(requestParameters, cancellationToken);
        }

        Task<GetRecordingListResult> IRecordingService.GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetRecordingList(requestParameters, cancellationToken);
        }

        Task<StopRecordingResult> IRecordingService.StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return StopRecording(requestParameters, cancellationToken);
        }

        Task<UpdateRecordingResult> IRecordingService.UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return UpdateRecording(requestParameters, cancellationToken);
        }

        /// <summary>
        /// Same pass-through pattern as the others: no try/catch, so faults surface in the returned
        /// task or as thrown exceptions from the override.
        /// </summary>
        Task<GetRecordingQuotaResult> IRecordingService.GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetRecordingQuota(requestParameters, cancellationToken);
        }
    }
}
