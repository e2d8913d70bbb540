/*
 * Tile content holding one VOD variant; the base rejects null and disposes it if disposable.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class VODVariantTileContent : TileContent<IVODVariant>
    {
        internal VODVariantTileContent(IVODVariant containedItem) : base(containedItem)
        {
        }
    }
}
