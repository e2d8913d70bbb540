/*
 * Tile content holding one recording; the base rejects null and disposes it if disposable.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class RecordingTileContent : TileContent<IRecording>
    {
        internal RecordingTileContent(IRecording containedItem) : base(containedItem)
        {
        }
    }
}
