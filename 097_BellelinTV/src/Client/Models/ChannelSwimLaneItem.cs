/*
 * Passes a channel to ChannelDecoratorBase and adds a swim-lane index, which callers can read or
 * set only through ISwimLaneItem.
 */
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public class ChannelSwimLaneItem : ChannelDecoratorBase, ISwimLaneItem
    {
        public ChannelSwimLaneItem(IChannel channel)
            : base(channel)
        {
        }

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion
    }
}
