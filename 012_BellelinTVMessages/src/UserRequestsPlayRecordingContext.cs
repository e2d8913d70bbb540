using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the UserRequestsPlayRecording message
    /// </summary>
    public class UserRequestsPlayRecordingContext : UserActionContext
    {
        /// <summary>
        /// The recording that the user has requested to play.
        /// </summary>
        public Recording Recording { get; set; }


        /// <summary>
        /// The program that the user has requested to play.
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The channel of the recording that the user has requested to play.
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The destination player in which the recording should be played back.
        /// </summary>
        public string PlayerId { get; set; }


        /// <summary>
        /// How the recording should be played.
        /// <see cref="PlayActionType"/> for all available values.
        /// </summary>
        public PlayActionType PlayAction { get; set; }
    }
}
