/*
 * Common contract for the airing, cast, channel, download, recording and VOD player services. The
 * UI player and a typed listener, which must derive from IPlayerServiceEventListener, are attached
 * by setters. State changes are also raised through OnPlaybackStateUpdated.
 */
using System;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IBasePlayerService<TUIPlayer, TServiceEventListener> 
        where TServiceEventListener : IPlayerServiceEventListener
    {
        void SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer);

        void SetPlayerServiceEventListener(TServiceEventListener playerServiceEventListener);

        void ResetPlayedState();

        event EventHandler<UIPlayerState> OnPlaybackStateUpdated; 
    }
}
