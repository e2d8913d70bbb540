/*
 * Passes a recording to RecordingDecorator and adds a swim-lane index exposed only through
 * ISwimLaneItem.
 */
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public class RecordingSwimLaneItem : RecordingDecorator, ISwimLaneItem
    {
        public RecordingSwimLaneItem(IRecording recording)
            : base(recording)
        {
        }

        uint ISwimLaneItem.Index { get; set; }
    }
}
