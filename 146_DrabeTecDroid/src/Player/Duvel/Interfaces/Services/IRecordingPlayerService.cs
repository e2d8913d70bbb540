/*
 * Player service for recordings, built on the shared base with the plain listener. LoadItem
 * returns a bool, while LoadItemToPlay loads asynchronously.
 */
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IRecordingPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, IPlayerServiceEventListener>
    {
        Task LoadItemToPlay(IRecording recording);

        bool LoadItem(IRecording recording);
    }
}
