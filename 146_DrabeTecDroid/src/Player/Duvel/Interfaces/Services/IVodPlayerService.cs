/*
 * Player service for VOD. Its IVODVariant comes from the VODCatalog API namespace, not the
 * view-model one used by the adapter.
 */
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.TV.VODCatalog.API;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IVodPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, IPlayerServiceEventListener>
    {
        Task SetItemToPlay(IVODVariant vodVariant);
    }
}
