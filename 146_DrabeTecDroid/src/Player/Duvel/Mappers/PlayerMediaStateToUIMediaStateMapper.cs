/*
 * Reduces a player MediaState to the two-value UI state: Paused maps to Paused, and every other
 * state, not just Playing, maps to Playing.
 */
using Bellelin.Player.API;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Player.Duvel.Mappers
{
    public class PlayerMediaStateToUIMediaStateMapper
    {
        public static UIPlayerState Map(MediaState mediaState)
        {
            if (mediaState == MediaState.Playing)
                return UIPlayerState.Playing;
            else if (mediaState == MediaState.Paused)
                return UIPlayerState.Paused;
            else
                return UIPlayerState.Playing;
        }
    }
}
