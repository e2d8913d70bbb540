/*
 * States the player view can show, including thumbnail variants with or without controls or
 * progress and three Warning states. They reach the UI through OnNewPlayerState and
 * OnPlaybackStateUpdated.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum UIPlayerState
    {
        Playing,
        Paused,
        Loading,
        Casting,
        ReadyToCast,
        Thumbnail,
        LoadingWithThumbnail,
        WarningDecoderOnly,
        WarningNotPlayable,
        WarningSubscriptionRequired,
        ThumbnailNoControls,
        LoadingWithThumbnailAndProgress,
        ThumbnailAndProgress
    }
}
