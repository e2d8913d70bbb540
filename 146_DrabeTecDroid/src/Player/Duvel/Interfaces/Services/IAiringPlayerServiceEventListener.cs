/*
 * Adds airing callbacks to the base listener: whether seeking forward or backward is allowed, and
 * the end of playback, which passes the next airing.
 */
using DrabeTec.Droid.Player.Duvel.Enums;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IAiringPlayerServiceEventListener : IPlayerServiceEventListener
    {
        void OnIsSeekForwardAllowed(bool isSeekForwardAllowed);

        void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed);

        void OnPlayerEnded(IAiring nextAiring);
    }
}
