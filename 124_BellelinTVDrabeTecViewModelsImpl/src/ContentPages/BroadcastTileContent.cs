/*
 * Tile content holding one broadcast; the base rejects null and disposes it if disposable.
 */
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class BroadcastTileContent : TileContent<IBroadcast>
    {
        internal BroadcastTileContent(IBroadcast containedItem) : base(containedItem)
        {
        }
    }
}
