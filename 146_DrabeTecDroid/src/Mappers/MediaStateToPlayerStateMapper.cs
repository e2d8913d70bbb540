/*
 * Maps a media state to a cast player state by comparing it against three known states in turn.
 * Playing, Stopped and Paused keep their names, and any other state returns Unknown rather than
 * throwing.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Mappers
{
    public static class MediaStateToPlayerStateMapper
    {
        public static PlayerState Map(MediaState mediaState)
        {
            if (MediaState.Playing == mediaState)
            {
                return PlayerState.Playing;
            }

            if (MediaState.Stopped == mediaState)
            {
                return PlayerState.Stopped;
            }

            if (MediaState.Paused == mediaState)
            {
                return PlayerState.Paused;
            }

            return PlayerState.Unknown;
        }
    }
}
