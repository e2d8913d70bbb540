/*
 * Converts a player event into the UI player event of the same name. It checks each of the eight
 * known events in turn, and the result keeps every distinction, unlike
 * PlayerEventToMediaStateMapper, which merges them into fewer states.
 */
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class PlayerEventToUIPlayerEventMapper
    {
        /// <summary>
        /// Ended stays distinct from Stopped here. That matters downstream, where
        /// UIPlayerEventToUIPlayerStateMapper sends Ended to Thumbnail and Stopped to Loading.
        /// </summary>
        public static UIPlayerEvent Map(PlayerEvent playerEvent)
        {
            if (playerEvent == PlayerEvent.Buffering)
            {
                return UIPlayerEvent.Buffering;
            }
            
            if (playerEvent == PlayerEvent.None)
            {
                return UIPlayerEvent.None;
            }
            
            if (playerEvent == PlayerEvent.Opened)
            {
                return UIPlayerEvent.Opened;
            }
            
            if (playerEvent == PlayerEvent.Paused)
            {
                return UIPlayerEvent.Paused;
            }
            
            if (playerEvent == PlayerEvent.Playing)
            {
                return UIPlayerEvent.Playing;
            }
            
            if (playerEvent == PlayerEvent.Stopped)
            {
                return UIPlayerEvent.Stopped;
            }
            
            if (playerEvent == PlayerEvent.Ended)
            {
                return UIPlayerEvent.Ended;
            }
            
            if (playerEvent == PlayerEvent.Unknown)
            {
                return UIPlayerEvent.Unknown;
            }

            // Any event outside the eight checked values throws InvalidEnumArgumentException
            // instead of being mapped to Unknown.
            throw new InvalidEnumArgumentException(nameof(playerEvent));
        }
    }
}
