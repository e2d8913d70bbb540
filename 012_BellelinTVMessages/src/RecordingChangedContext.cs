using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the RecordingChanged message. This message 
    /// is triggered for each change that is being made to 
    /// the recordings of the system.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>A music recording was scheduled.</item>
    ///     <item>A private recording was played, which has updated its last viewed position.</item>
    ///     <item>A recording has been started while it was partially finished recording.</item>
    /// </list>
    /// </summary>
    /// <seealso cref="Message.RecordingChanged"/>
    /// <seealso cref="Recording"/>
    public class RecordingChangedContext : AppEventContext
    {
        /// <summary>
        /// The changed recording. Under <see cref="Recording.OtherProperties"/> you can find :
        /// <list type="bullet">
        ///     <item><strong>Version</strong>: The final state of the Recording at the time of the change.</item>
        /// </list>
        /// </summary>
        public Recording Recording { get; set; }


        /// <summary>
        /// The type of change that occurred
        /// </summary>
        public RecordingChangeType ChangeType { get; set; }
    }
}
