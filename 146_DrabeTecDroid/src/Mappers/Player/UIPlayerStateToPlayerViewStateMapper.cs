/*
 * An extension method that translates the player's UI state into the view state that the player
 * view uses. Each case maps to the value of the same name, except ThumbnailAndProgress. Any value
 * without a case throws, so a new UIPlayerState member needs its own case here before it can reach
 * the view.
 */
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class UIPlayerStateToPlayerViewStateMapper
    {
        public static PlayerViewState Map(this UIPlayerState playerState)
        {
            switch (playerState)
            {
                case UIPlayerState.Casting:
                    return PlayerViewState.Casting;
                case UIPlayerState.ReadyToCast:
                    return PlayerViewState.ReadyToCast;
                case UIPlayerState.Loading:
                    return PlayerViewState.Loading;
                case UIPlayerState.Paused:
                    return PlayerViewState.Paused;
                case UIPlayerState.Playing:
                    return PlayerViewState.Playing;
                case UIPlayerState.Thumbnail:
                    return PlayerViewState.Thumbnail;
                case UIPlayerState.LoadingWithThumbnail:
                    return PlayerViewState.LoadingWithThumbnail;
                case UIPlayerState.WarningSubscriptionRequired:
                    return PlayerViewState.WarningSubscriptionRequired;
                case UIPlayerState.WarningDecoderOnly:
                    return PlayerViewState.WarningDecoderOnly;
                case UIPlayerState.WarningNotPlayable:
                    return PlayerViewState.WarningNotPlayable;
                case UIPlayerState.ThumbnailNoControls:
                    return PlayerViewState.ThumbnailNoControls;
                case UIPlayerState.LoadingWithThumbnailAndProgress:
                    return PlayerViewState.LoadingWithThumbnailAndProgress;
                case UIPlayerState.ThumbnailAndProgress:
                    // The names differ here: the UI enum says "ThumbnailAndProgress" and the view
                    // enum says "ThumbnailWithProgress".
                    return PlayerViewState.ThumbnailWithProgress;
                default:
                    // This branch is reached by any state with no case above, including an integer
                    // cast to UIPlayerState that is not a defined member.
                    throw new InvalidEnumArgumentException(nameof(playerState));
            }
        }
    }
}
