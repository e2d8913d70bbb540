namespace Bellelin.TV.Application.Player.Models
{
    using Bellelin.TV.VODCatalog.API;

    /// <summary>
    /// Wraps a catalogue video variant, and all seek, pause and resume controls are always allowed.
    /// </summary>
    public class VODVariantPlayableItem : DomainModelPlayableItem<IVODVariant>, IVodPlayableItem
    {
        public VODVariantPlayableItem(IVODVariant vodVariant)
            : base(vodVariant)
        {
        }

        public virtual bool SeekForwardAllowed => true;

        public virtual bool SeekBackwardAllowed => true;

        public virtual bool IsPauseAllowed => true;

        public virtual bool IsResumeAllowed => true;
    }
}
