using Bellelin.TV.Messages.Model;



namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the UserRequestsSeriesRecording message
    /// </summary>
    public class UserRequestsSeriesRecordingContext : UserActionContext
    {
        /// <summary>
        /// The series detail that the user has requested to schedule.
        /// </summary>
        public SeriesDetail SeriesDetail { get; set; }


        /// <summary>
        /// The program that the user has requested to schedule the series detail for.
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The channel of the airing that the user has requested to schedule the series detail for.
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The RecordingAction to perform over the series recording.
        /// <see cref="RecordingActionType"/> for the types of events
        /// that can be performed.
        /// </summary>
        public RecordingActionType RecordingAction { get; set; }
    }
}
