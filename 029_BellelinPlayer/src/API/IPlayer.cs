/*
 * Loads one playable item asynchronously and publishes loaded items as an observable stream.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IPlayer
    {
        IObservable<IPlayableItem> LoadedItem
        {
            get;
        }

        Task<IResult> Load(IPlayableItem playableItem);
    }
}
