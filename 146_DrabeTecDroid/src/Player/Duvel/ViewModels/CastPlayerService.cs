using Bellelin.Core.Conversion;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Cast;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.Mappers;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player.Duvel.ViewModels
{
    /// <summary>
    /// Player service dedicated for casting. It targets a DrabeTec.Droid.Player.Cast.ICastPlayerService.
    /// </summary>
    /// <typeparam name="TUIPlayer">The type of the players UI.</typeparam>
    public class CastPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, ICastPlayerServiceEventListener>, ICastPlayerService<TUIPlayer>
    {
        #region Constants

        private const string ServiceNameString = nameof(CastPlayerService<TUIPlayer>);

        #endregion

        #region Properties

        protected virtual ICastPlayerService LegacyCastPlayerService { get; private set; }
        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; private set; }
        protected override string ServiceName => ServiceNameString;

        private readonly List<IDisposable> _DisposablesList = new List<IDisposable>();
        /// <summary>
        /// Removes the subscriptions to the instantiated disposables, if any.
        /// </summary>
        private void ClearDisposables()
        {
            // Each field may be null if its player check failed, hence the conditional dispose.
            _LoadedItemDisposable?.Dispose();
            _MediaStateDisposable?.Dispose();
            _MediaLengthDisposable?.Dispose();
            _MediaPositionDisposable?.Dispose();
        }

        #endregion

        #region Variables

        /// <summary>
        /// The disposable for the video loaded item observable subscription.
        /// </summary>
        private IDisposable _LoadedItemDisposable;
        /// <summary>
        /// The disposable for the media state observable subscription.
        /// </summary>
        private IDisposable _MediaStateDisposable;
        /// <summary>
        /// The disposable for the media length observable subscription.
        /// </summary>
        private IDisposable _MediaLengthDisposable;
        /// <summary>
        /// The disposable for the media position observable subscription.
        /// </summary>
        private IDisposable _MediaPositionDisposable;

        #endregion

        /// <summary>
        /// Initializes a new instance of <see cref="CastPlayerService{TUIPlayer}"/>.
        /// </summary>
        /// <param name="player">The Bellelin.Player.IPlayer instance that should be used.</param>
        /// <param name="playCommandExecutionCapable">The play command to used with the given Bellelin.Core.CommandPattern.Commands.IContextualCommand.</param>
        /// <param name="playCommand">The play command to used for Play().</param>
        /// <param name="legacyCastService">The legacy cast service.</param>
        /// <param name="exceptionReportingService">The reporting service used report caught exceptions to.</param>
        /// <param name="pausePlayingCommand">The pause playing command to use.</param>
        /// <param name="pausePlayingExecutionCapable">The pause playing command to use.</param>
        /// <param name="stopPlayingCommand">The stop playing command to use.</param>
        /// <param name="stopPlayingExecutionCapable">The stop playing command to use.</param>
        /// <param name="resumePlayingCommand">The resume playing command to use.</param>
        /// <param name="resumePlayingExecutionCapable">The resume playing command to use.</param>
        /// <param name="seekForwardPlayingPositionCommand">The seek forward command to use.</param>
        /// <param name="seekForwardPlayingPositionExecutionCapable">The seek forward command to use.</param>
        /// <param name="seekBackwardPlayingPositionCommand">The seek backward command to use.</param>
        /// <param name="seekBackwardPlayingPositionExecutionCapable">The seek backward command to use.</param>
        /// <param name="castService">The Cast service implementation to use.</param>
        /// <param name="networkInformationReadOnlyProvider">The network information read only provider to use.</param>
        /// <param name="playableItemToDomainModelConverter">The converter from playable item to domain model.</param>
        /// <param name="playerEventReporter">The player event reporter used in the player flow.</param>
        public CastPlayerService(
            IPlayer player,
            IExecutionCapable<PlayAiringCommandOptions> playCommandExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult> playCommand,
            IExceptionReportingService exceptionReportingService,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult> pausePlayingCommand,
            IExecutionCapable<PausePlayingCommandOptions> pausePlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult> stopPlayingCommand,
            IExecutionCapable<StopPlayingCommandOptions> stopPlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult> resumePlayingCommand,
            IExecutionCapable<ResumePlayingCommandOptions> resumePlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> seekForwardPlayingPositionCommand,
            IExecutionCapable<SeekForwardPlayingPositionCommandOptions> seekForwardPlayingPositionExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> seekBackwardPlayingPositionCommand,
            IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> seekBackwardPlayingPositionExecutionCapable,
            ICastService castService,
            ICastPlayerService legacyCastService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IPlayerEventReporter playerEventReporter
        ) : base(
            player,
            exceptionReportingService,
            pausePlayingCommand,
            pausePlayingExecutionCapable,
            stopPlayingCommand,
            stopPlayingExecutionCapable,
            resumePlayingCommand,
            resumePlayingExecutionCapable,
            seekForwardPlayingPositionCommand,
            seekForwardPlayingPositionExecutionCapable,
            seekBackwardPlayingPositionCommand,
            seekBackwardPlayingPositionExecutionCapable,
            castService,
            networkInformationReadOnlyProvider,
            playerEventReporter)
        {
            LegacyCastPlayerService = legacyCastService ?? throw new ArgumentNullException(nameof(legacyCastService));
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));

            // The screen is told about the item already on the cast device before any subscription
            // exists, so it shows it immediately; this reads CurrentPlayableItem.Value without a
            // null check, so the legacy service must expose that observable at construction.
            PlayerServiceEventListener?.OnPlayableItemLoaded(legacyCastService.CurrentPlayableItem.Value);
            // Marks the session as already played so base logic treats this as a running playback
            // rather than a fresh start.
            AlreadyPlayedOnce = true;
            // Subscriptions are made once here, against whatever GetCurrentPlayer returns now; a
            // player that is not a Bellelin.Player.Player gets no position, length, state or item
            // updates.
            SubscribeToVideoUpdates();
        }

        #region Methods - Overrides

        /// <summary>
        /// Playing on a cast session only resumes the remote item, since the item is already loaded
        /// on the device.
        /// </summary>
        protected override Task Play() => Resume();

        protected override void SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer)
        {
            base.SetUIPlayer(uiPlayer);

            // Permission subscriptions from a previous UI player are disposed before new ones are
            // made, so the listener is not called twice for each change; the list itself is only
            // emptied at destroy, so disposed entries stay in it and are disposed again on the next call.
            DisposeObservers();
            RegisterForPlayPauseControlUpdates();
            RegisterForSeekControlUpdates();

        }
        protected override async Task OnPlayerDestroyed()
        {
            // Stop must finish before the UI player is torn down, so that the stopped state is
            // still sent through a live player.
            await Stop().ConfigureAwait(false);

            // The listener is detached before Cleanup so callbacks raised during cleanup do not
            // reach this service.
            UIPlayer.SetEventsListener(null);
            UIPlayer.Cleanup();
            UIPlayer = null;
            CCPlayer = null;

            ClearDisposables();
            DisposeObservers();
            _DisposablesList.Clear();

            // The listener hears about the stop only after UIPlayer and CCPlayer are cleared, so
            // any handler that reads them sees null.
            PlayerServiceEventListener?.OnPlayerStopped();
        }

        #endregion

        /// <summary>
        /// Disposes the observers.
        /// </summary>
        private void DisposeObservers() => _DisposablesList
                .ForEach(disposable => disposable.Dispose());

        /// <summary>
        /// Subscribes to the required UI elements.
        /// </summary>
        private void RegisterForPlayPauseControlUpdates()
        {
            // Only a player that supports pausing reports whether play and pause are allowed;
            // otherwise the screen gets no value for this.
            if (CCPlayer is IPauseControllable castPlayerService)
            {
                _DisposablesList.Add(castPlayerService.IsPauseAllowed
                    .Subscribe(isPauseAllowed =>
                    {
                        PlayerServiceEventListener?.OnIsPlayPauseAllowed(isPauseAllowed);
                    })
                );
            }
        }

        /// <summary>
        /// Subscribes to the required UI elements.
        /// </summary>
        private void RegisterForSeekControlUpdates()
        {
            // Backward and forward permissions are separate streams; both are kept so both are
            // disposed together on the next UI player change.
            if (CCPlayer is IMediaSeekControllable castPlayerService)
            {
                IDisposable? seekBackwardDisposable = castPlayerService.IsSeekBackwardAllowed
                    .Subscribe(isSeekBackwardAllowed =>
                    {
                        PlayerServiceEventListener?.OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
                    });

                IDisposable? seekForwardDisposable = castPlayerService.IsSeekForwardAllowed
                    .Subscribe(isSeekForwardAllowed =>
                    {
                        PlayerServiceEventListener?.OnIsSeekForwardAllowed(isSeekForwardAllowed);
                    });

                _DisposablesList.Add(seekBackwardDisposable);
                _DisposablesList.Add(seekForwardDisposable);
            }
        }

        #region Methods from ICastPlayerService<TUIPlayer>

        void IBasePlayerService<TUIPlayer, ICastPlayerServiceEventListener>.SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer) => SetUIPlayer(uiPlayer);
        /// <summary>
        /// The length comes from the legacy cast service, not the player stream, so it can be
        /// restored after the screen is recreated without waiting for a new length event.
        /// </summary>
        void ICastPlayerService<TUIPlayer>.RestoreVideoLength() => PlayerServiceEventListener?.OnVideoLength(LegacyCastPlayerService.TotalMediaLength);

        void ICastPlayerService<TUIPlayer>.DisconnectChromeCast() => CastService.Disconnect();
        /// <summary>
        /// Any missing link in the chain sends null to the listener rather than throwing.
        /// </summary>
        void ICastPlayerService<TUIPlayer>.RefreshCastData() => PlayerServiceEventListener?.OnPlayableItemLoaded(LegacyCastPlayerService?.CurrentPlayableItem?.Value);
        /// <summary>
        /// Sends null as the device name when no device is connected.
        /// </summary>
        void ICastPlayerService<TUIPlayer>.RefreshConnectedDeviceData() => PlayerServiceEventListener?.OnConnectedCastDeviceName(CastService?.CurrentDevice?.Value?.FriendlyName);
        bool ICastPlayerService<TUIPlayer>.IsAlreadyCastingItem(IIdentifiable<string> item) => IsAlreadyCastingItem(item);
        #endregion

        #region Methods to fetch events

        /// <summary>
        /// Subscribes to the event callbacks.
        /// </summary>
        private void SubscribeToVideoUpdates()
        {
            SubscribeToVideoPosition();
            SubscribeToVideoLength();
            SubscribeToMediaState();
            SubscribeToLoadedItem();
        }

        /// <summary>
        /// Subscribes to new video position callbacks.
        /// </summary>
        private void SubscribeToVideoPosition()
        {
            if (GetCurrentPlayer() is Bellelin.Player.Player player)
            {
                // DistinctUntilChanged stops repeated positions from redrawing the elapsed time.
                _MediaPositionDisposable = player.MediaPosition
                                            .DistinctUntilChanged()
                                            .Subscribe(new Observer<TimeSpan>(mediaPosition =>
                                            {
                                                PlayerServiceEventListener?.OnNewElapsedTime(mediaPosition);
                                            })
                                        );
            }
        }

        /// <summary>
        /// Subscribes to new video length callbacks.
        /// </summary>
        private void SubscribeToVideoLength()
        {
            if (GetCurrentPlayer() is Bellelin.Player.Player player)
            {
                _MediaLengthDisposable = player.MediaLength
                                            .DistinctUntilChanged()
                                            .Subscribe(new Observer<TimeSpan>(mediaLength =>
                                            {
                                                // A length of zero or less is not forwarded, so the
                                                // screen keeps its last known length instead of
                                                // showing an empty duration.
                                                if (mediaLength.TotalMilliseconds > 0)
                                                {
                                                    PlayerServiceEventListener?.OnVideoLength(mediaLength);
                                                }
                                            })
                                        );
            }
        }

        /// <summary>
        /// Subscribes to new player state callbacks.
        /// </summary>
        private void SubscribeToMediaState()
        {
            if (GetCurrentPlayer() is Bellelin.Player.Player player)
            {
                _MediaStateDisposable = player.MediaState
                                            .DistinctUntilChanged()
                                            .Subscribe(new Observer<MediaState>(mediaState =>
                                            {
                                                // Player states are mapped to UI states before
                                                // reaching the listener, which never sees raw
                                                // MediaState values.
                                                PlayerServiceEventListener?.OnNewPlayerState(PlayerMediaStateToUIMediaStateMapper.Map(mediaState));
                                            })
                                        );
            }
        }

        /// <summary>
        /// Subscribes to the loaded item callback.
        /// </summary>
        private void SubscribeToLoadedItem()
        {
            if (GetCurrentPlayer() is Bellelin.Player.Player player)
            {
                _LoadedItemDisposable = player.LoadedItem
                                            .DistinctUntilChanged()
                                            .Subscribe(new Observer<IPlayableItem>(playableItem =>
                                            {
                                                PlayerServiceEventListener?.OnPlayableItemLoaded(playableItem);
                                            })
                                        );
            }
        }

        #endregion

        /// <summary>
        /// Reloading is a no-op here because the item is owned by the cast device.
        /// </summary>
        public override void ReloadAndPlay() { }
        
        protected virtual bool IsAlreadyCastingItem(IIdentifiable<string> item)
        {
            IPlayableItem? currentPlayableItem = LegacyCastPlayerService?.CurrentPlayableItem?.Value;
            // The current cast item is converted to a domain model so its Id can be compared with
            // the requested item; when nothing is cast the converter receives null.
            IBaseDomainModel? currentDomainModel = PlayableItemToDomainModelConverter.Convert(currentPlayableItem);

            // With no current domain model this compares against null, so an item with a null Id
            // counts as already casting.
            return item.Id == currentDomainModel?.Id;
        }

        #region Destructor

        /// <summary>
        /// The finalizer disposes only the four video subscriptions; permission subscriptions held
        /// in the list are not touched here.
        /// </summary>
        ~CastPlayerService() => ClearDisposables();

        #endregion
    }
    
}
