/*
 * Tile content holding one channel; null is rejected by the base constructor.
 */
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class ChannelTileContent : TileContent<IChannel>
    {
        internal ChannelTileContent(IChannel containedItem) : base(containedItem)
        {
        }
    }
}
