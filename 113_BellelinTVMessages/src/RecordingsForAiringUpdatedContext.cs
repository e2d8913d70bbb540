/*
 * Event payload naming an airing by Id together with a recording change kind.
 */
namespace Bellelin.TV.Messages
{
    public class RecordingsForAiringUpdatedContext : AppEventContext
    {
        public string AiringId { get; set; }
        public RecordingChangeType ChangeType { get; set; }
    }
}
