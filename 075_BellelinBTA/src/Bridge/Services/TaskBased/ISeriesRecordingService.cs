namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.HTTP1_1;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to Series Recording service 
    /// </summary>
    public interface ISeriesRecordingService
    {
        /// <summary>
        /// Schedules the recording of several events
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>The requested recording IDs in case of an immediate success.</returns>
        Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters);

        /// <summary>
        /// Deletes a Series Recording.
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>Recording ID in case of an immediate success.</returns>
        Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters);

        /// <summary>
        /// Duplicates a Series Recording.
        /// Meaning that all Single Recordings that are part of the Series Recording are removed from the Oasis and re-created by the Oasis based on the Recording Template.
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>Recording ID in case of an immediate success.</returns>
        Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters);
        
        /// <summary>
        /// Retrieves a list of "Series Recordings".
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>List of Series Recordings in case of an immediate success.</returns>
        Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters);

        /// <summary>
        /// Update a Series Recording.
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>Success.Completed.Response if no errors.</returns>
        Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters);
    }
}
