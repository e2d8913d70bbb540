namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the RecordingsForAiringUpdated message
    /// </summary>
    /// <seealso cref="Message.RecordingsForAiringUpdated"/>
    public class RecordingsForAiringUpdatedContext : AppEventContext
    {
        /// <summary>
        /// The id of the airing that the RecordingChanged
        /// was trigerred for.
        /// </summary>
        public string AiringId { get; set; }


        /// <summary>
        /// The change that occurred for the airing
        /// </summary>
        public RecordingChangeType ChangeType { get; set; }
    }
}
