/*
 * Does for ISeriesRecordingService what the recording base does for its interface. Each of the
 * five interface operations is implemented explicitly and passes its request parameters to a
 * protected abstract method of the same name, handing back that method's task as is. Subclasses
 * decide what every operation does by overriding those methods, and the class holds no state.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseSeriesRecordingService : ISeriesRecordingService
    {
        #region Abstract methods

        /// <summary>
        /// Overrides of these five methods are what ISeriesRecordingService callers actually run;
        /// nothing else in this class touches the parameters.
        /// </summary>
        protected abstract Task<AddSeriesRecordingResult> AddSeriesRecording(Bellelin.BTA.Services.AddSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(Bellelin.BTA.Services.DeleteSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(Bellelin.BTA.Services.DuplicateSeriesRecordingRequestParameters requestParameters);
        protected abstract Task<GetSeriesRecordingListResult> GetSeriesRecordingList(Bellelin.BTA.Services.GetSeriesRecordingListRequestParameters requestParameters);
        protected abstract Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(Bellelin.BTA.Services.UpdateSeriesRecordingRequestParameters requestParameters);

        #endregion

        #region ISeriesRecordingService implementation

        /// <summary>
        /// The simple name resolves to the protected abstract method, not this explicit member, so
        /// the call reaches the subclass override without recursing; the task is passed through
        /// unawaited.
        /// </summary>
        Task<AddSeriesRecordingResult> ISeriesRecordingService.AddSeriesRecording(Bellelin.BTA.Services.AddSeriesRecordingRequestParameters requestParameters)
        {
            return AddSeriesRecording(requestParameters);
        }

        Task<DeleteSeriesRecordingResult> ISeriesRecordingService.DeleteSeriesRecording(Bellelin.BTA.Services.DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return DeleteSeriesRecording(requestParameters);
        }

        Task<DuplicateSeriesRecordingResult> ISeriesRecordingService.DuplicateSeriesRecording(Bellelin.BTA.Services.DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return DuplicateSeriesRecording(requestParameters);
        }

        Task<GetSeriesRecordingListResult> ISeriesRecordingService.GetSeriesRecordingList(Bellelin.BTA.Services.GetSeriesRecordingListRequestParameters requestParameters)
        {
            return GetSeriesRecordingList(requestParameters);
        }

        Task<UpdateSeriesRecordingResult> ISeriesRecordingService.UpdateSeriesRecording(Bellelin.BTA.Services.UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return UpdateSeriesRecording(requestParameters);
        }
        #endregion
    }
}
