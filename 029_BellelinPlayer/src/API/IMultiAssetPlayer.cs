/*
 * Extends IPlayer with a read-only playlist view and asynchronous add, remove and insert
 * operations, each returning an IResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;
    using System.Collections.Generic;

    public interface IMultiAssetPlayer : IPlayer
    {
        IReadOnlyList<IPlayableItem> PlayList
        {
            get;
        }

        Task<IResult> Add(IList<IPlayableItem> playableItems);
        Task<IResult> Remove(UInt32 index);
        Task<IResult> InsertItem(Int32 index, IPlayableItem item);
    }
}
