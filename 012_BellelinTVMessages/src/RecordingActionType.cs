namespace Bellelin.TV.Messages
{
    /// <summary>
    /// The different actions that can be performed over a recording.
    /// </summary>
    public enum RecordingActionType
    {
        /// <summary>
        /// Schedule a recording.
        /// </summary>
        Schedule,


        /// <summary>
        /// Unschedule a recording.
        /// </summary>
        Unschedule,


        /// <summary>
        /// Delete a recording.
        /// </summary>
        Delete
    }
}
