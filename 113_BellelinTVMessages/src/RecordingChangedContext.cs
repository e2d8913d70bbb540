using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class RecordingChangedContext : AppEventContext
    {
        /// <summary>
        /// May describe a recording that no longer exists when ChangeType is Removed.
        /// </summary>
        public Recording Recording { get; set; }
        public RecordingChangeType ChangeType { get; set; }
    }

    /// <summary>
    /// Shared with RecordingsForAiringUpdatedContext, so new values affect both messages.
    /// </summary>
    public enum RecordingChangeType
    {
        /// <summary>
        /// Recording was added (scheduled)
        /// </summary>
        Added,

        /// <summary>
        /// Recording was removed (manually, or because watched completely, or because of low disk)
        /// </summary>
        Removed,

        /// <summary>
        /// Recording was updated (example: WatchedDuration, ...)
        /// </summary>
        Updated,

        /// <summary>
        /// Recording has ended (it no longer keeps its airing scheduled)
        /// </summary>
        Ended,

        /// <summary>
        /// The names the domain services publish and read: a recording scheduled or created is an
        /// added one, a deleted one a removed one.
        /// </summary>
        Scheduled = Added,
        Created = Added,
        Deleted = Removed,
        Canceled = Removed,
        Changed = Updated, // the name UnscheduleRecording (087) publishes for a recording kept after unscheduling
        RecordingForAiringDeleted = Removed, // 087 DeleteAllRecordingsForUser: the recordings of an airing were deleted
        RecordingsDeleted = Removed, // 087 DeleteRecordingsForUser: several recordings were deleted
    }
}
