/*
 * Personal video recorder operations: querying, scheduling, unscheduling, updating and deleting
 * single recordings, the same operations for series, and reading a user's recording quota.
 * GetRecordingsFilter chooses planned or executed recordings as bit flags.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    /// <summary>
    /// Flags enum, so values combine: Planned | Executed is 3, the same as All, and
    /// HasFlag(Planned) is true for All.
    /// </summary>
    [System.Flags]
    public enum GetRecordingsFilter
    {
        None = 0,
        Planned = 1,
        Executed = 2,
        All = Planned | Executed,
        /// <summary>
        /// The names the BTA PVR service uses (095): scheduled recordings are the planned ones and
        /// finished recordings the executed ones.
        /// </summary>
        ScheduledRecordings = Planned,
        /// <summary>
        /// Alias of Executed (2). Because aliases share values, ToString on 1 or 2 may print either
        /// name.
        /// </summary>
        FinishedRecordings = Executed
    }

    public interface IPVRService
    {
        Task<IGetRecordingsResult> GetRecordings(GetRecordingsFilter filter, int? resultLimit, bool? isOrderByAscending);

        Task<IGetScheduledRecordingsResult> GetScheduledRecordings();

        Task<IScheduleRecordingResult> ScheduleRecording(IAiringDataModel airingDataModel);

        Task<IUnscheduleRecordingResult> UnscheduleRecording(IRecordingDataModel recording);

        [System.Obsolete("2019-01-10 use DeleteRecordings instead.")]
        Task<IDeleteRecordingResult> DeleteRecording(IRecordingDataModel recording);

        /// <summary>
        /// Replaces DeleteRecording. The nullable cancellation token has no default, so callers
        /// pass null when they have none.
        /// </summary>
        Task<IDeleteRecordingsResult> DeleteRecordings(IEnumerable<IRecordingDataModel> recordings, CancellationToken? cancellationToken);

        Task<IUpdateRecordingResult> UpdateRecording(IRecordingDataModel recording);

        Task<IGetSeriesRecordingResult> GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending);

        Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(IAiringDataModel airing, uint? episodesToKeep = null);

        Task<IUpdateSeriesRecordingResult> UpdateSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel);

        Task<IUnscheduleSeriesRecordingResult> UnscheduleSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel);

        Task<IGetRecordingQuotaListResult> GetRecordingQuotaList(IUser user);
    }
}
