/*
 * Player service for channels, built on the shared base with a channel listener. LoadItem returns
 * a bool, while LoadItemToPlay loads asynchronously.
 */
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IChannelPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, IChannelPlayerServiceEventListener>
    {
        Task LoadItemToPlay(IChannel channel);

        bool LoadItem(IChannel channel);
    }
}
