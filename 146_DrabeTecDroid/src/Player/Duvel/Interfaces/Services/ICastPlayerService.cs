/*
 * Cast player service on the shared base, using cast listener callbacks. It adds disconnecting,
 * refreshing cast and device data, restoring video length, and checking whether an item is already
 * being cast.
 */
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.Core.Identification;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface ICastPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, ICastPlayerServiceEventListener>
    {
        void DisconnectChromeCast();

        void RefreshCastData();

        void RestoreVideoLength();

        void RefreshConnectedDeviceData();

        bool IsAlreadyCastingItem(IIdentifiable<string> item);
    }
}
