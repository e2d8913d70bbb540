/*
 * Extends the base listener with cast callbacks that say whether play/pause and seeking forward or
 * backward are currently allowed.
 */
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface ICastPlayerServiceEventListener : IPlayerServiceEventListener
    {
        void OnIsPlayPauseAllowed(bool isPlayPauseAllowed);

        void OnIsSeekForwardAllowed(bool isSeekForwardAllowed);

        void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed);
    }
}
