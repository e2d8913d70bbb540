using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Player.API;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// Finds the media assets linked to a playable item (for a channel: its coming airings), sent to the
    /// receiver with the item. The result may be null when there are none.
    /// </summary>
    public interface ILinkedMediaAssetRetrievalService
    {
        Task<IList<IGoogleCastMediaAsset>> GetLinkedMediaAssets(IPlayableItem playableItem, CancellationToken? cancellationToken = null);
    }
}
