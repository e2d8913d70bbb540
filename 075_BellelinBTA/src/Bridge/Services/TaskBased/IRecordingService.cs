using Bellelin.BTA.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// PVR recording operations. Each throws BTAServiceReturnedErrorException when the backend
    /// reports an error.
    /// </summary>
    public interface IRecordingService
    {
        /// <summary>
        /// Adds a pvr recording.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="AddRecordingRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="AddRecordingResult"/>.
        /// </returns>
        Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters,
                                              CancellationToken? cancellationToken = null);

        /// <summary>
        /// Deletes pvr recordings.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="DeleteRecordingsRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="DeleteRecordingsResult"/>.
        /// </returns>
        Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters,
                                                      CancellationToken? cancellationToken = null);

        /// <summary>
        /// Duplicates a pvr recording.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="DuplicateRecordingRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="DuplicateRecordingResult"/>.
        /// </returns>
        Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters,
                                                          CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the pvr recordings.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetRecordingListRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetRecordingListResult"/>.
        /// </returns>
        Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters,
                                                      CancellationToken? cancellationToken = null);

        /// <summary>
        /// Stops a pvr recording.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="StopRecordingRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="StopRecordingResult"/>.
        /// </returns>
        Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters,
                                                CancellationToken? cancellationToken = null);

        /// <summary>
        /// Modifies a pvr recording.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UpdateRecordingRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="UpdateRecordingResult"/>.
        /// </returns>
        Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters,
                                                    CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the pvr recording quota.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetRecordingQuotaRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetRecordingQuotaResult"/>.
        /// </returns>
        Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters,
                                                        CancellationToken? cancellationToken = null);
    }
}
