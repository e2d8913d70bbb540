/*
 * Player holding a playlist: items are appended in batches and removed or inserted by unsigned
 * index, and each change returns a result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;



namespace Bellelin.Player.API
{
    public interface IMultiAssetPlayer : IPlayer
    {
        IReadOnlyList<IPlayableItem> PlayList { get; }

        Task<IResult> Add(IList<IPlayableItem> playableItems);

        Task<IResult> Remove(uint index);

        Task<IResult> InsertItem(uint index, IPlayableItem item);
    }
}
