/*
 * Abstract base for series recording services that routes each ISeriesRecordingService call to a
 * protected abstract method of the same name. The interface is implemented explicitly, so outside
 * code reaches the operations only through an ISeriesRecordingService reference. Subclasses such
 * as the bridging, decorating and intervening services supply the behaviour by overriding the
 * protected methods. None of these operations takes a cancellation token, unlike the search base
 * service.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services
{
    public abstract class BaseSeriesRecordingService : ISeriesRecordingService
    {
        /// <summary>
        /// Each abstract method gets the request parameters unchanged from the matching interface
        /// method, and its task is returned to the interface caller without being awaited, so an
        /// override that returns null hands null straight back.
        /// </summary>
        protected abstract Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters);
        protected abstract Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters);

        // Explicit implementation
        Task<AddSeriesRecordingResult> ISeriesRecordingService.AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return AddSeriesRecording(requestParameters);
        }

        // Explicit implementation
        Task<DeleteSeriesRecordingResult> ISeriesRecordingService.DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return DeleteSeriesRecording(requestParameters);
        }

        // Explicit implementation
        Task<DuplicateSeriesRecordingResult> ISeriesRecordingService.DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return DuplicateSeriesRecording(requestParameters);
        }

        // Explicit implementation
        Task<GetSeriesRecordingListResult> ISeriesRecordingService.GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return GetSeriesRecordingList(requestParameters);
        }

        // Explicit implementation
        Task<UpdateSeriesRecordingResult> ISeriesRecordingService.UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return UpdateSeriesRecording(requestParameters);
        }
    }
}
