/*
 * Adapts a concrete TUIPlayer to the shared player-control interfaces and adds setup hooks: the
 * underlying player, an event listener, a start position, a reconfigure action for DRM failure,
 * and cleanup.
 */
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Players;
using System;

namespace DrabeTec.Droid.Player.Interfaces.UIPlayer
{
    public interface IUIPlayer<TUIPlayer> : IPlayer, IEventPlayer, IMediaControllable, IPauseControllable, IMediaPositionControllable, IMediaStateRetrievable, IMediaPositionRetrievable, IVisualStateRetrievable
    {
        void SetUiPlayer(TUIPlayer uiPlayer);
        void SetEventsListener(IUIPlayerEventListener uiPlayerEventsListener);
        void Cleanup();
        void SetStartPosition(TimeSpan lastViewedPosition);
        void ReconfigureOnDrmFailure(Action reconfigureAction);
    }
}
