/*
 * Player service for airings, built on the shared base with an airing listener. LoadItem returns a
 * bool, while LoadItemToPlay loads asynchronously.
 */
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IAiringPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, IAiringPlayerServiceEventListener>
    {
        Task LoadItemToPlay(IAiring airing);

        bool LoadItem(IAiring airing);
    }
}
