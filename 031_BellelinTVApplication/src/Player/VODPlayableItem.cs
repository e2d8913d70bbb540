/*
 * Wraps an IVOD domain object as a playable item on which seeking both ways, pausing and resuming
 * are always allowed.
 */
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
    public class VODPlayableItem : DomainModelPlayableItem<IVOD>
    {
        public VODPlayableItem(IVOD vod)
            : base(vod)
        {
        }

        public virtual bool SeekForwardAllowed => true;

        public virtual bool SeekBackwardAllowed => true;

        public virtual bool IsPauseAllowed => true;

        public virtual bool IsResumeAllowed => true;
    }
}
