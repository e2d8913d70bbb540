/*
 * Declares seven asynchronous recording operations: add, delete, duplicate, list, stop, update and
 * quota lookup. Each takes a dedicated request-parameters object and returns a task of its own
 * TaskBased result. None of them accepts a cancellation token.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IRecordingService
    {
        Task<Bellelin.BTA.Services.TaskBased.AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters);
        /// <summary>
        /// StopRecording is a separate member from DeleteRecordings, so stopping a recording and
        /// removing recordings are distinct calls with distinct parameter types.
        /// </summary>
        Task<Bellelin.BTA.Services.TaskBased.StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters);
    }
}
