/*
 * Declares five asynchronous series-recording operations: add, delete, duplicate, list and update.
 * Each takes its own request-parameters object and returns a task of a matching TaskBased result,
 * without any cancellation token.
 */
using Bellelin.BTA.Services;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ISeriesRecordingService
    {
        Task<Bellelin.BTA.Services.TaskBased.AddSeriesRecordingResult> AddSeriesRecording(
            AddSeriesRecordingRequestParameters requestParameters);

        Task<Bellelin.BTA.Services.TaskBased.DeleteSeriesRecordingResult> DeleteSeriesRecording(
            DeleteSeriesRecordingRequestParameters requestParameters);

        Task<Bellelin.BTA.Services.TaskBased.DuplicateSeriesRecordingResult> DuplicateSeriesRecording(
            DuplicateSeriesRecordingRequestParameters requestParameters);

        /// <summary>
        /// Unlike IRecordingService, this set has no stop or quota member.
        /// </summary>
        Task<Bellelin.BTA.Services.TaskBased.GetSeriesRecordingListResult> GetSeriesRecordingList(
            GetSeriesRecordingListRequestParameters requestParameters);

        Task<Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult> UpdateSeriesRecording(
            UpdateSeriesRecordingRequestParameters requestParameters);
    }
}
