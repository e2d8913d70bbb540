using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the UserRequestsRecording message
    /// </summary>
    public class UserRequestsRecordingContext : UserActionContext
    {
        /// <summary>
        /// The recording that the user has requested to schedule.
        /// </summary>
        public Recording Recording { get; set; }


        /// <summary>
        /// The program that the user has requested to schedule the recording for.
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The channel of the airing that the user has requested to schedule the recording for.
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The RecordingAction to perform over the recording.
        /// <see cref="RecordingActionType"/> for the types of events
        /// that can be performed.
        /// </summary>
        public RecordingActionType RecordingAction { get; set; }
    }
}
