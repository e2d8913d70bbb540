using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
    public interface IRecordingService
    {
        Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token = default(CancellationToken?));

        /// <summary>
        /// The number of returned items is capped at limit.
        /// </summary>
        Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token = default(CancellationToken?));

        /// <summary>
        /// Finds recordings related to the given one, narrowed by the same filter kind.
        /// </summary>
        Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token = default(CancellationToken?));

        /// <summary>
        /// Removes several recordings in one call and returns those that were deleted.
        /// </summary>
        Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Raised with a RecordingChange so listeners can refresh without polling.
        /// </summary>
        event EventHandler<RecordingChangedEventArgs> RecordingChanged;
    }

    /// <summary>
    /// Bit values that combine: Executed = 2 | 4 = 6, All = 6 | 1 = 7. There is no [Flags]
    /// attribute, so ToString does not split combined values into their names.
    /// </summary>
    public enum RecordingsFilter
    {
        None = 0,
        Planned = (1 << 0),
        Ongoing = (1 << 1),
        Finished = (1 << 2),

        Executed = Ongoing | Finished,
        All = Executed | Planned,

        // The names 124's my-videos lists ask for: scheduled recordings are planned ones,
        // available ones finished, uploading ones still ongoing.
        ScheduledRecording = Planned,
        AvailableRecording = Finished,
        UploadingOrAvailableRecording = Ongoing | Finished,

        // The same states under the names other callers use: scheduled/upcoming recordings are
        // planned ones, in progress/live ones ongoing, completed/played/past ones finished.
        Scheduled = Planned,
        Upcoming = Planned,
        InProgress = Ongoing,
        Live = Ongoing,
        Completed = Finished,
        Played = Finished,
        Past = Finished,
        ScheduledAndInProgress = Planned | Ongoing,
        Both = All,

        // The status names 097's executed-recordings lane asks for (StatusPending | StatusInProgress):
        // together they make Executed, as the lane's name and 038's older lane (finished
        // recordings only) have it.
        StatusPending = Finished,
        StatusInProgress = Ongoing,
        // Names 087 use cases pass: the latest recordings and those already started or recorded (enough to
        // watch or keep) are the executed ones; AllRecordings is every state.
        Latest = Executed,
        ExecutedOrStarted = Executed,
        HasMinimumCompleteness = Executed,
        AllRecordings = All,
        ScheduledPlanned = Planned,
        // Related recordings by series name on the same channel, in any state (the relation is the service's).
        BySeriesNameOfSameChannel = All,
        // Names 146's player view models pass: the recordings of the same series or title in any state,
        // and those not in the future (already started or recorded).
        ForSeriesOrTitle = All,
        AllNotFutureRecordings = Executed
    }

    public enum SortDirection
    {
        Ascending,
        Descending,
        // Leaves the recordings in the order they come (RecordingsHelper.Sort's default case).
        None
    }
}
