/*
 * Playback lifecycle events, from Opened through Ended, plus Unknown and None.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum UIPlayerEvent
    {
        Unknown,
        None,
        Opened,
        Playing,
        Paused,
        Stopped,
        Buffering,
        Ended
    }
}
