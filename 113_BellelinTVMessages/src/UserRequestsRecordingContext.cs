/*
 * User request to schedule, unschedule or delete one recording, naming its program and channel;
 * Schedule, value zero, is the default action.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class UserRequestsRecordingContext : UserActionContext
    {
        public Recording Recording { get; set; }
        public Program Program { get; set; }
        public Channel Channel { get; set; }
        public RecordingActionType RecordingAction { get; set; }
    }

    public enum RecordingActionType
    {
        Schedule,
        Unschedule,
        Delete,
        /// <summary>
        /// Aliases share values: Cancel, UnscheduleRecording and Unscheduled all equal Unschedule,
        /// so a single switch cannot list two of them as case labels.
        /// </summary>
        Cancel = Unschedule, // the AVR converter's (035) name
        // the names 087's monitored recording commands send
        Create = Schedule,
        UnscheduleRecording = Unschedule,
        Unscheduled = Unschedule,
        Deleted = Delete,
    }
}
