/*
 * Wraps a recording as a playable item on which seeking forward and backward is always allowed,
 * with no change notifications.
 */
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
    public class RecordingPlayableItem : DomainModelPlayableItem<IRecording>
    {
        public RecordingPlayableItem(IRecording recording)
            : base(recording)
        {
        }

        public virtual bool SeekForwardAllowed => true;

        public virtual bool SeekBackwardAllowed => true;
    }
}
