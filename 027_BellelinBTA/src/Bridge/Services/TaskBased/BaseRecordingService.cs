/*
 * Gives IRecordingService implementations a shared shape. Each of the seven interface operations
 * is implemented explicitly and only forwards its request parameters to a protected abstract
 * method of the same name, returning that method's task unchanged. Subclasses supply the behaviour
 * by overriding the protected methods, so the interface is the only public way in and every call
 * on it ends in an override. The class keeps no state of its own.
 */
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseRecordingService : IRecordingService
    {
        #region Abstract methods

        /// <summary>
        /// Overrides of these seven methods are the only place an operation does its work; they are
        /// reached through the explicit interface members below or from a subclass.
        /// </summary>
        protected abstract Task<AddRecordingResult> AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters);
        protected abstract Task<DeleteRecordingsResult> DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters);
        protected abstract Task<DuplicateRecordingResult> DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters);
        protected abstract Task<GetRecordingListResult> GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters);
        protected abstract Task<StopRecordingResult> StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters);
        protected abstract Task<UpdateRecordingResult> UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters);
        protected abstract Task<GetRecordingQuotaResult> GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters);

        #endregion

        #region IRecordingService implementation

        /// <summary>
        /// Explicit interface members cannot be called by simple name, so AddRecording here
        /// resolves to the protected abstract method rather than back to this member, and the
        /// forwarding does not recurse. The task is returned without awaiting, so an exception
        /// thrown synchronously by an override reaches the caller directly instead of inside a
        /// faulted task.
        /// </summary>
        Task<AddRecordingResult> IRecordingService.AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters)
        {
            return AddRecording(requestParameters);
        }

        Task<DeleteRecordingsResult> IRecordingService.DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters)
        {
            return DeleteRecordings(requestParameters);
        }

        Task<DuplicateRecordingResult> IRecordingService.DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters)
        {
            return DuplicateRecording(requestParameters);
        }

        Task<GetRecordingListResult> IRecordingService.GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters)
        {
            return GetRecordingList(requestParameters);
        }

        Task<StopRecordingResult> IRecordingService.StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters)
        {
            return StopRecording(requestParameters);
        }

        Task<UpdateRecordingResult> IRecordingService.UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters)
        {
            return UpdateRecording(requestParameters);
        }
        Task<GetRecordingQuotaResult> IRecordingService.GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters)
        {
            return GetRecordingQuota(requestParameters);
        }
        #endregion
    }
}
