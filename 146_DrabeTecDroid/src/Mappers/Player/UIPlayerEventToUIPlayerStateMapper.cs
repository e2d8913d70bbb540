using System.ComponentModel;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class UIPlayerEventToUIPlayerStateMapper
    {
        /// <summary>
        /// Collapses UI player events into view states. Paused and Playing keep their names, and
        /// Ended shows the Thumbnail.
        /// </summary>
        public static UIPlayerState Map(this UIPlayerEvent playerEvent)
        {
            // Buffering, Opened, Stopped, None and Unknown all show Loading. Only a value outside
            // the enum's named members reaches the throwing arm.
            return playerEvent switch
            {
                UIPlayerEvent.Paused => UIPlayerState.Paused,
                UIPlayerEvent.Playing => UIPlayerState.Playing,
                UIPlayerEvent.Ended => UIPlayerState.Thumbnail,
                UIPlayerEvent.Buffering
                or UIPlayerEvent.Opened
                or UIPlayerEvent.Stopped
                or UIPlayerEvent.None
                or UIPlayerEvent.Unknown => UIPlayerState.Loading,
                _ => throw new InvalidEnumArgumentException("playerEvent")
            };
        }
    }
}
