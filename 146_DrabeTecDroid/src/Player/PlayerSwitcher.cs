/*
 * Moves playback between the native player and a cast device when the cast connection state
 * changes. Init subscribes to that state. On connect, the current native item is stopped and
 * handed to the player bridge. On disconnect, the cast item is rebuilt and played through the same
 * bridge, provided the top player view model shows the program being cast. Switching only happens
 * while the native player holder reports the player as visible.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Booleans;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.PlayerViewModelStack;
using static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.NativePlayerHolder;

namespace DrabeTec.Droid.Player
{
    public class PlayerSwitcher : IPlayerSwitcher
    {
        private readonly ICastService _castService;
        private readonly INativePlayerService _nativePlayerService;
        private readonly ICastPlayerService _castPlayerService;
        private readonly IPlayerBridgeLoadable _playerBridge;
        private readonly IPlayerViewModelStackService _playerViewModelStackService;
        private readonly IConverter<IPlayableItem, IBaseDomainModel> _playableItemToDomainModelConverter;
        private readonly IConverter<IBaseDomainModel, IPlayableItem> _domainModelToPlayableItemConverter;

        public PlayerSwitcher(ICastService castService, 
                              INativePlayerService nativePlayerService,
                              ICastPlayerService castPlayerService, 
                              IPlayerBridgeLoadable playerBridge,
                              IPlayerViewModelStackService playerViewModelStackService,
                              IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter, 
                              IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableItemConverter)
        {
            _castService = castService;
            _nativePlayerService = nativePlayerService;
            _castPlayerService = castPlayerService;
            _playerBridge = playerBridge;
            _playerViewModelStackService = playerViewModelStackService;
            _playableItemToDomainModelConverter = playableItemToDomainModelConverter;
            _domainModelToPlayableItemConverter = domainModelToPlayableItemConverter;
        }

        /// <summary>
        /// Must be called for any switching to happen, since the constructor only stores
        /// dependencies.
        /// </summary>
        public void Init()
        {
            InitObservers();
        }

        private void InitObservers()
        {
            // DistinctUntilChanged drops repeated states, so a switch runs only when the state
            // actually changes. The completion and error handlers are empty, so the stream ending
            // or failing triggers nothing.
            _castService.CurrentConnectionState.DistinctUntilChanged().Subscribe(new Observer<CastConnectionState>(async (connectionState) =>
            {
                // delay for transition, but also for cast routing
                await Task.Delay(500).ConfigureAwait(false);
                // A state change that arrives while the player is hidden is dropped and never
                // replayed later.
                if (!NativePlayerHolder.Instance.PlayerVisible) { return; }

                if (connectionState == CastConnectionState.Connected)
                {
                    await SwitchToCastPlayer().ConfigureAwait(false);
                }
                else if (connectionState == CastConnectionState.Disconnected)
                {
                    await SwitchToNativePlayer().ConfigureAwait(false);
                }
            }, () => { }, (e) => { }));
        }

        /// <summary>
        /// The item is read before Stop is called, and stopping finishes before the bridge is asked
        /// to play that item.
        /// </summary>
        private async Task SwitchToCastPlayer()
        {
            IPlayableItem playableItem = _nativePlayerService.CurrentPlayableItem.Value;
            if (playableItem == null) { return; }

            await _nativePlayerService.Stop().ConfigureAwait(false);

            await _playerBridge.Play(playableItem).ConfigureAwait(false);
        }

        private async Task SwitchToNativePlayer()
        {
            PlayerViewModel topViewModel = _playerViewModelStackService.GetTopViewModel();
            // If there is no top player view model, or it is not showing the program being cast,
            // only that view model is reloaded and nothing is played natively.
            if (topViewModel == null || BooleanUtils.IsFalse(topViewModel.IsSameAsCastingProgram().Value as Java.Lang.Boolean))
            {
                topViewModel?.ReloadData();
                return;
            }

            IPlayableItem playableItem = _castPlayerService.CurrentPlayableItem.Value;
            if (playableItem == null) { return; }

            //Needed because the content is reloaded in cast, even for VOD, and no playable items is left over from the native player: downgrade to DomainModel and upgrade again to a new playableitem
            IBaseDomainModel domainModel = _playableItemToDomainModelConverter.Convert(playableItem);
            IPlayableItem playableItemToDomainModel = _domainModelToPlayableItemConverter.Convert(domainModel);

            // The cast player is stopped only after the replacement item has been built; the
            // bridge then plays the rebuilt item.
            await _castPlayerService.Stop().ConfigureAwait(false);

            await _playerBridge.Play(playableItemToDomainModel).ConfigureAwait(false);
        }
    }
}
