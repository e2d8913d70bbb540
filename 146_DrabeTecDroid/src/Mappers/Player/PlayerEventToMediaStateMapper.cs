/*
 * Reduces player events to the three media states plus Undefined. Several events share a state, so
 * the mapping cannot be reversed.
 */
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class PlayerEventToMediaStateMapper
    {
        public static MediaState Map(PlayerEvent playerEvent)
        {
            // Buffering counts as Paused, and so do Opened and Paused below, because none of them
            // is playing yet or now.
            if (playerEvent == PlayerEvent.Buffering)
            {
                return MediaState.Paused;
            }
            
            if (playerEvent == PlayerEvent.None)
            {
                return MediaState.Undefined;
            }
            
            if (playerEvent == PlayerEvent.Opened)
            {
                return MediaState.Paused;
            }
            
            if (playerEvent == PlayerEvent.Paused)
            {
                return MediaState.Paused;
            }
            
            if (playerEvent == PlayerEvent.Playing)
            {
                return MediaState.Playing;
            }
            
            // Stopped and Ended both map to Stopped.
            if (playerEvent == PlayerEvent.Stopped)
            {
                return MediaState.Stopped;
            }

            if (playerEvent == PlayerEvent.Ended)
            {
                return MediaState.Stopped;
            }
            
            // None and Unknown both map to Undefined. Any value past this check throws
            // InvalidEnumArgumentException.
            if (playerEvent == PlayerEvent.Unknown)
            {
                return MediaState.Undefined;
            }

            throw new InvalidEnumArgumentException("playerEvent");
        }
    }
}
