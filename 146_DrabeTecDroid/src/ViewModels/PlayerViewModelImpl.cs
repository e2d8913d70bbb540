/*
 * Drives the Android player screen. It loads a channel, recording or airing picked by
 * PlayerDataType and SelectedId, converts it to player models and posts them through LiveData,
 * then starts playback through the player bridge when ShouldStartStream allows. It also listens to
 * the player's loaded item and the cast service's current item, so the posted models and the "same
 * as casting" flag follow what is actually playing. _loadedChannel, _loadedRecording and
 * _loadedAiring are shared state: the ConvertAndPost methods set them, and streaming, the
 * recording actions and the cast comparison read them, so a load has to happen before any of
 * those. OnCleared ends the subscriptions, detaches the channel handler and blocks later autoplay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Android.Arch.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.UseCases.ScheduleRecordingForUser;
using Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Player;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.ParentalControl;
using DrabeTec.Droid.Services.PlayerViewModelStack;
using DrabeTec.Droid.UseCases.Recordings;

using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using PxTVUI.UI.Helpers;
using Bellelin.TV.Application.Player;
using Bellelin.TV.NetworkInformation.Services.Implementations;
using Bellelin.TV.NetworkInformation.Services.NetworkTypeService;
using Bellelin.TV.PlayerIntegration.PlayableItems;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Each instance adds itself to the player view model stack service in its constructor and
    /// removes itself in OnCleared, so the stack only holds instances that have not been cleared.
    /// </summary>
    public class PlayerViewModelImpl : PlayerViewModel
    {
        /// <summary>
        /// Passed with every exception report together with an operation name such as "LoadChannel"
        /// or "ScheduleRecording", so reports can be grouped by screen and action.
        /// </summary>
        private const string ScreenName = "Player";
        /// <summary>
        /// Not readonly because ResetNavigationHandler replaces it with a new handler built from
        /// the same navigation service.
        /// </summary>
        private BaseViewModelNavigationHandler _baseViewModelNavigationHandler;

        private readonly IUINavigationService _navigationService;
        private readonly IGetChannelCommand _getChannelCommand;
        private readonly IGetRecordingCommand _getRecordingCommand;

        private readonly IAiringsCache _airingsCache;
        private readonly IDomainChannelToPlayerChannelConverter _channelConverter;
        private readonly IDomainRecordingToPlayerRecordingConverter _recordingConverter;
        private readonly IDomainAiringToPlayerAiringConverter _airingConverter;
        private readonly IConverter<IChannel, IPlayableItem> _channelToPlayableItemConverter;
        private readonly IConverter<IRecording, IPlayableItem> _recordingToPlayableItemConverter;
        private readonly IConverter<IAiring, IPlayableItem> _airingToPlayableItemConverter;
        private readonly IConverter<IPlayableItem, IBaseDomainModel> _playableItemToDomainModelConverter;

        private readonly IPlayerBridgeLoadable _playerBridge;
        private readonly INativePlayerHolderControllable _playerHolder;
        private readonly ICastPlayerService _castPlayerService;
        private readonly ICastPlayerStateHolderRetrievable _castPlayerStateHolderRetrievable;
        private readonly ICastStateProvider _castStateProvider;

        private readonly IScheduleRecordingForUserCommand _scheduleRecordingForUserCommand;
        private readonly RecordSeriesUseCase _recordSeriesUseCase;
        private readonly UnscheduleRecordingWithRecordingUseCase _unscheduleRecordingWithRecordingUseCase;
        private readonly UnscheduleSeriesUseCase _unscheduleSeriesUseCase;
        private readonly IUnscheduleRecordingCommand _unscheduleRecordingCommand;
        private readonly IGetRecordingsForAiringCommand _getRecordingsForAiringCommand;
        private readonly IsRecordingEpisodeOfSeriesWithAiringUseCase _isRecordingEpisodeOfSeriesWithAiringUseCase;

        private readonly IPlayer _player;

        private readonly IParentalControlManager _parentalControlManager;
        private readonly IPlayerViewModelStackService _playerViewModelStackService;
        private readonly IExceptionReportingService _exceptionReportingService;

        private readonly IAiringService _AiringService;

        /// <summary>
        /// Every write to these LiveData fields goes through PostValue, because most writers run in
        /// continuations resumed with ConfigureAwait(false), which need not be on the UI thread.
        /// </summary>
        private readonly MutableLiveData _loadingState = new MutableLiveData();
        private readonly MutableLiveData _recordingLoadingState = new MutableLiveData();
        private readonly MutableLiveData _recording = new MutableLiveData();
        private readonly MutableLiveData _channel = new MutableLiveData();
        private readonly MutableLiveData _airing = new MutableLiveData();
        private readonly MutableLiveData _isSameAsCastingProgram = new MutableLiveData();
        /// <summary>
        /// Receives the result of each PIN attempt, true or false, so the view can react once to
        /// each unlock attempt.
        /// </summary>
        private readonly SingleLiveEvent _parentalControlSuccessfullyUnlocked = new SingleLiveEvent();

        /// <summary>
        /// The domain objects behind the screen. The ConvertAndPost methods set them and
        /// ClearLoadedData resets them. _loadedAiring follows the channel's current airing or the
        /// recording's airing, and it is the target of every schedule and unschedule action.
        /// </summary>
        private IChannel _loadedChannel;
        private IRecording _loadedRecording;
        private IAiring _loadedAiring;

        /// <summary>
        /// Set once LoadStreamDataAsync has started, even if it built no item to play.
        /// UnlockParentalBlockAsync uses it to choose between loading the stream and resuming the
        /// player.
        /// </summary>
        private bool _streamLoaded;
        /// <summary>
        /// Set in OnCleared. ShouldStartStream then returns false, so a load that finishes after
        /// the screen is gone cannot start playback.
        /// </summary>
        private bool _viewModelWasCleared;

        /// <summary>
        /// Both subscriptions are kept so OnCleared can dispose them and stop callbacks into a
        /// cleared view model.
        /// </summary>
        private IDisposable _playerLoadedItemSubscription;
        private IDisposable _castServicePlayableItemSubscription;

        public PlayerViewModelImpl(
            IUINavigationService navigationService,
            IGetChannelCommand getChannelCommand,
            IGetRecordingCommand getRecordingCommand,
            IAiringsCache airingsCache,
            IDomainChannelToPlayerChannelConverter channelConverter,
            IDomainRecordingToPlayerRecordingConverter recordingConverter,
            IDomainAiringToPlayerAiringConverter airingConverter,
            IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter,
            IConverter<IRecording, IPlayableItem> recordingToPlayableItemConverter,
            IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IPlayerBridgeLoadable playerBridge,
            INativePlayerHolderControllable playerHolder,
            ICastPlayerService castPlayerService,
            ICastPlayerStateHolderRetrievable castPlayerStateHolderRetrievable,
            ICastStateProvider castStateProvider,
            IScheduleRecordingForUserCommand scheduleRecordingForUserCommand,
            IUnscheduleRecordingCommand unscheduleRecordingCommand,
            RecordSeriesUseCase recordSeriesUseCase,
            UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
            UnscheduleSeriesUseCase unscheduleSeriesUseCase,
            IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
            IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
            IPlayer player,
            IParentalControlManager parentalControlManager,
            IPlayerViewModelStackService playerViewModelStackService,
            IExceptionReportingService exceptionReportingService,
            IAiringService airingService)
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);
            _navigationService = navigationService;
            _getChannelCommand = getChannelCommand;
            _getRecordingCommand = getRecordingCommand;
            _airingsCache = airingsCache;
            _channelConverter = channelConverter;
            _recordingConverter = recordingConverter;
            _airingConverter = airingConverter;
            _channelToPlayableItemConverter = channelToPlayableItemConverter;
            _recordingToPlayableItemConverter = recordingToPlayableItemConverter;
            _airingToPlayableItemConverter = airingToPlayableItemConverter;
            _playableItemToDomainModelConverter = playableItemToDomainModelConverter;
            _playerBridge = playerBridge;
            _playerHolder = playerHolder;
            _castPlayerService = castPlayerService;
            _castPlayerStateHolderRetrievable = castPlayerStateHolderRetrievable;
            _castStateProvider = castStateProvider;
            _scheduleRecordingForUserCommand = scheduleRecordingForUserCommand;
            _unscheduleRecordingCommand = unscheduleRecordingCommand;
            _recordSeriesUseCase = recordSeriesUseCase;
            _unscheduleRecordingWithRecordingUseCase = unscheduleRecordingWithRecordingUseCase;
            _unscheduleSeriesUseCase = unscheduleSeriesUseCase;
            _getRecordingsForAiringCommand = getRecordingsForAiringCommand;
            _isRecordingEpisodeOfSeriesWithAiringUseCase = isRecordingEpisodeOfSeriesWithAiringUseCase;
            _player = player;
            _parentalControlManager = parentalControlManager;
            _playerViewModelStackService = playerViewModelStackService;
            _exceptionReportingService = exceptionReportingService;
            _AiringService = airingService;

            // Both subscriptions start only after every field is assigned. This matters if a
            // source hands over its current value on subscribe, because the callbacks use the
            // converters, the airings cache and the cast service.
            SubscribeToPlayerLoadedItem();
            SubscribeToCastPlayableItem();

            // Registration happens last, so only fully built instances are ever on the stack.
            _playerViewModelStackService.AddViewModel(this);
        }

        protected override void ResetNavigationHandler()
        {
            // Builds a new handler from the stored navigation service in place of the old one.
            _baseViewModelNavigationHandler = this.InitNavigationHandler(_navigationService);
        }

        /// <summary>
        /// Reacts to each item the player loads. Only StreamingSessionPlayableItem wrappers are
        /// handled. Their inner item decides which model is converted and posted, always with
        /// checkParentalBlock set to true, so the program metadata visibility matches what is
        /// playing.
        /// </summary>
        private void SubscribeToPlayerLoadedItem()
        {
            _playerLoadedItemSubscription = _player.LoadedItem.Subscribe(new Observer<IPlayableItem>(playableItem =>
            {
                if (playableItem is StreamingSessionPlayableItem streamingSessionPlayableItem)
                {
                    // Clearing first detaches the change handler from the previous channel, so
                    // that channel cannot repost its airing over the new item.
                    ClearLoadedData();
                    var decoratedItem = streamingSessionPlayableItem.DecoratedObject;
                    if (decoratedItem != null)
                    {
                        switch (decoratedItem)
                        {
                            case ChannelPlayableItem channelPlayableItem:
                                var channel = channelPlayableItem.DecoratedObject as IChannel;
                                // Attaching the handler lets CurrentAiring changes on this channel
                                // repost the channel and airing while it plays.
                                channel.PropertyChanged += ChannelPropertyChangedEventHandler;
                                // The task is not awaited, so the observer callback returns at
                                // once and conversion and posting finish in the background.
                                ConvertAndPostChannel(channel, true).ConfigureAwait(false);
                                break;
                            case RecordingPlayableItem recordingPlayableItem:
                                var recording = recordingPlayableItem.DecoratedObject;
                                ConvertAndPostRecording(recording, true).ConfigureAwait(false);
                                break;
                            case AiringPlayableItem airingPlayableItem:
                                var airing = airingPlayableItem.DecoratedObject;
                                ConvertAndPostAiring(airing, true).ConfigureAwait(false);
                                break;
                            // A VOD item clears the loaded data but posts nothing.
                            case VODPlayableItem vodPlayableItem:
                                var vod = vodPlayableItem.DecoratedObject;
                                break;
                        }
                    }
                }
            }));
        }

        private void SubscribeToCastPlayableItem()
        {
            // Each change of the cast item recomputes whether the cast target shows the same
            // program as this screen. The new item itself is not used, because
            // UpdateSameAsCastingProgramState reads the service's current value.
            _castServicePlayableItemSubscription = _castPlayerService.CurrentPlayableItem.Subscribe(new Observer<IPlayableItem>(
                playableItem =>
                {
                    UpdateSameAsCastingProgramState();
                }));
        }

        public override LiveData LoadingState() => _loadingState;

        public override LiveData RecordingLoadingState() => _recordingLoadingState;

        public override LiveData Recording() => _recording;

        public override LiveData Channel() => _channel;

        public override LiveData Airing() => _airing;

        public override LiveData IsSameAsCastingProgram() => _isSameAsCastingProgram;

        public override LiveData ParentalBlockSuccessfullyUnlocked() => _parentalControlSuccessfullyUnlocked;

        /// <summary>
        /// The public async void entry points in this class only await a private Task-returning
        /// method, which holds the logic and its error handling.
        /// </summary>
        public override async void CheckParentalControlActive() 
        {
            await CheckParentalControlActiveAsync().ConfigureAwait(false);
        }

        private async Task CheckParentalControlActiveAsync()
        {
            // The airing is refreshed only when parental control is active. In that case the
            // metadata visibility is recalculated and refresh errors are shown full screen. When
            // control is inactive, nothing is posted.
            var result = await _parentalControlManager.IsParentalControlActive().ConfigureAwait(false);
            if (result)
            {
                await RefreshAiringAsync(true, true).ConfigureAwait(false);
            }
        }

        public override async void UnlockParentalBlock(string pin)
        {
            await UnlockParentalBlockAsync(pin).ConfigureAwait(false);
        }

        private async Task UnlockParentalBlockAsync(string pin)
        {
            // The PIN result is posted before any refresh, so the view can answer the attempt even
            // if the refresh that follows fails.
            var success = await _parentalControlManager.DisableParentalControl(pin).ConfigureAwait(false);
            _parentalControlSuccessfullyUnlocked.PostValue(success);
            if (success)
            {
                // Refreshes with checkForParentalBlock false, so no visibility lookup is made
                // after control was just disabled. Errors are still shown full screen.
                await RefreshAiringAsync(false, true).ConfigureAwait(false);
                // Loads the stream only if none was started before and autoplay is allowed. In
                // every other case the parameterless Play is called, including when no stream was
                // ever loaded and ShouldStartStream is false.
                if (!_streamLoaded && ShouldStartStream())
                {
                    await LoadStreamDataAsync().ConfigureAwait(false);
                }
                else
                {
                    _playerBridge.Play();
                }
            }
        }

        protected override async void LoadData()
        {
            await LoadDataAsync().ConfigureAwait(false);
        }

        private async Task LoadDataAsync()
        {
            // Clearing detaches the old channel handler before a new item is loaded. The three
            // checks are separate ifs, but PlayerDataType holds a single value, so at most one
            // branch runs.
            ClearLoadedData();
            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Channel))
            {
                // Live playback is marked possible only for channels. Recordings and airings set
                // it to false.
                _playerHolder.SetIsLivePossible(true);
                await LoadChannelAsync().ConfigureAwait(false);
            }
            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Recording))
            {
                _playerHolder.SetIsLivePossible(false);
                await LoadRecordingAsync().ConfigureAwait(false);
            }
            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Airing))
            {
                _playerHolder.SetIsLivePossible(false);
                await LoadAiringAsync().ConfigureAwait(false);
            }

            // Runs after the load, so the cast comparison sees the newly loaded object.
            UpdateSameAsCastingProgramState();
        }

        /// <summary>
        /// Shows the loading state around the fetch and clears it before starting the stream. A
        /// null channel produces a generic full-screen error and a reported NullReferenceException
        /// that is built for logging and never thrown. Any other exception is mapped by
        /// ExceptionMapper to a full-screen error.
        /// </summary>
        private async Task LoadChannelAsync()
        {
            PostLoadingState(true);
            try
            {
                var channel = await _getChannelCommand.Execute(SelectedId).ConfigureAwait(false);
                if (channel != null)
                {
                    
                    await ConvertAndPostChannel(channel).ConfigureAwait(false);
                    // Attaches the handler only if _loadedChannel still points at this channel
                    // after the await. If a player callback replaced it meanwhile, ClearLoadedData
                    // could never detach a handler attached here.
                    if (ReferenceEquals(_loadedChannel, channel))
                    {
                        channel.PropertyChanged += ChannelPropertyChangedEventHandler;
                    }
                    PostLoadingState(false);
                    // IsUserTVSubscribedChannel is compared with true, so a null value counts as
                    // not subscribed and no stream is loaded.
                    if (channel.IsBroadcastEnabled &&
                        channel.IsUserTVSubscribedChannel == true &&
                        ShouldStartStream())
                    {
                        await LoadStreamDataAsync().ConfigureAwait(false);
                    }
                }
                else
                {
                    PostLoadingState(false);
                    HandleFullScreenError(ErrorType.Generic);
                    _exceptionReportingService.LogException(new NullReferenceException("Channel is null"), ScreenName,
                        "LoadChannel", ReportingOrigin.Core);
                }
            }
            catch (Exception e)
            {
                PostLoadingState(false);
                HandleFullScreenError(ExceptionMapper.Map(e));
               _exceptionReportingService.LogException(e, ScreenName, "LoadChannel", ReportingOrigin.Core);
            }
        }

        private async Task LoadRecordingAsync()
        {
            PostLoadingState(true);
            try
            {
                var recording = await _getRecordingCommand.Execute(SelectedId).ConfigureAwait(false);
                if (recording != null)
                {
                    // The status refresh runs before conversion, so CanWatch and the posted
                    // recording reflect the current state.
                    await recording.RequestStatusRefresh();
                    await ConvertAndPostRecording(recording).ConfigureAwait(false);
                    PostLoadingState(false);

                    // CanWatch is nullable here. Only true starts the stream.
                    if (recording.CanWatch == true && ShouldStartStream())
                    {
                        await LoadStreamDataAsync().ConfigureAwait(false);
                    }
                }
                else
                {
                    PostLoadingState(false);
                    HandleFullScreenError(ErrorType.Generic);
                    _exceptionReportingService.LogException(new NullReferenceException("Recording is null"), ScreenName,
                        "LoadRecording", ReportingOrigin.Core);
                }
            }
            catch (Exception e)
            {
                PostLoadingState(false);
                HandleFullScreenError(ExceptionMapper.Map(e));
                _exceptionReportingService.LogException(e, ScreenName, "LoadRecording", ReportingOrigin.Core);
            }
        }

        private async Task LoadAiringAsync()
        {
            try
            {
                // The airing comes from the in-memory cache, not from a command, so no loading
                // state is posted. A cache miss gives a generic full-screen error.
                var airing = _airingsCache.GetAiring(SelectedId);
                if (airing != null)
                {
                    await ConvertAndPostAiring(airing).ConfigureAwait(false);

                    if (airing.CanWatch == true && ShouldStartStream())
                    {
                        await LoadStreamDataAsync().ConfigureAwait(false);
                    }
                } else
                {
                    HandleFullScreenError(ErrorType.Generic);
                    _exceptionReportingService.LogException(new NullReferenceException("Airing is null"), ScreenName,
                        "GetAiring", ReportingOrigin.Core);
                }
            }
            catch (Exception e)
            {
                HandleFullScreenError(ExceptionMapper.Map(e));
                _exceptionReportingService.LogException(e, ScreenName, "GetAiring", ReportingOrigin.Core);
            }
        }

        /// <summary>
        /// Checks in order. A cleared view model never starts a stream. AlwaysAutoplay wins over
        /// the cast check. If a cast session is connected or connecting and its player is Playing
        /// or Paused, no local stream starts. Example: cast connected, cast state Paused,
        /// AlwaysAutoplay false gives false. The same case with cast state Idle gives true.
        /// </summary>
        private bool ShouldStartStream()
        {
            if (_viewModelWasCleared)
            {
                return false;
            }

            if (AlwaysAutoplay)
            {
                return true;
            }

            if (_castStateProvider.IsConnectedOrConnecting)
            {
                var castState = _castPlayerStateHolderRetrievable.PlayerState().Value;
                if (new[] { PlayerState.Playing, PlayerState.Paused }.Contains(castState))
                {
                    return false;
                }
            }

            return true;
        }

        private Task LoadStreamDataAsync()
        {
            // The flag is set before the item is built, so it is true even when nothing ends up
            // playing.
            _streamLoaded = true;
            IPlayableItem playableItem = null;
            if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Channel))
            {
                playableItem = _channelToPlayableItemConverter.Convert(_loadedChannel);
            }
            else if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Recording))
            {
                playableItem = _recordingToPlayableItemConverter.Convert(_loadedRecording);
            }
            else if (PlayerDataType.Equals(Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Airing))
            {
                // Replay is preferred for an airing. If it cannot be replayed but is on air now,
                // its channel is played live. Otherwise no item is built and a completed task is
                // returned without calling the bridge.
                if (_loadedAiring.CanReplay == true)
                {
                    playableItem = _airingToPlayableItemConverter.Convert(_loadedAiring);
                }
                else if (_loadedAiring.IsAiringNow)
                {
                    playableItem = _channelToPlayableItemConverter.Convert(_loadedAiring.Channel);
                }
            }

            if (playableItem != null)
            {
                return _playerBridge.Play(playableItem, null);
            }

            return Task.CompletedTask;
        }

        private async void ChannelPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // Reposts only when the changed property is CurrentAiring on the channel being shown,
            // matched by Id. The repost uses checkParentalBlock true, so the new program's
            // visibility is looked up.
            var updatedChannel = (IChannel)sender;
            if (updatedChannel.Id.Equals(_loadedChannel.Id) && e.PropertyName == nameof(IChannel.CurrentAiring))
            {
                await ConvertAndPostChannel(updatedChannel, true).ConfigureAwait(false);
            }
        }

        private async Task ConvertAndPostChannel(IChannel channel, bool checkParentalBlock = false)
        {
            // Both fields are set before any await, so readers such as LoadChannelAsync's
            // ReferenceEquals check and LoadStreamDataAsync see this channel at once.
            _loadedChannel = channel;
            _loadedAiring = channel?.CurrentAiring;
            if (channel != null)
            {
                // Caching the current airing lets later lookups by airing id in LoadAiringAsync
                // find it.
                SaveAiring(channel.CurrentAiring);
                // Conversion runs on the thread pool through Task.Run, and the continuation stays
                // off the captured context because of ConfigureAwait(false).
                var convertedChannel = await Task.Run(() => _channelConverter.Convert(channel)).ConfigureAwait(false);

                if (checkParentalBlock)
                {
                    try
                    {
                        await AddProgramMetadataVisibilityToProgram(channel.CurrentAiring, convertedChannel.Airing)
                            .ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        // A failed visibility lookup shows a full-screen error, but the channel
                        // and airing are still posted below.
                        HandleFullScreenError(ExceptionMapper.Map(e));
                    }
                }

                // Series info is added after conversion and before posting, so observers get the
                // finished airing. The channel is posted before its airing.
                AddSeriesInfoToAiring(channel.CurrentAiring, convertedChannel.Airing);
                PostChannel(convertedChannel);
                PostAiring(convertedChannel.Airing);
            }
        }

        /// <summary>
        /// Protected virtual posting hooks, so a subclass can intercept or replace what reaches the
        /// LiveData fields.
        /// </summary>
        protected virtual void PostChannel(PlayerChannel channel) => _channel.PostValue(channel);

        private async Task ConvertAndPostRecording(IRecording recording, bool checkParentalBlock = false)
        {
            // Same steps as ConvertAndPostChannel. _loadedAiring becomes the recording's airing,
            // so the schedule actions apply to the recorded airing.
            _loadedRecording = recording;
            _loadedAiring = recording?.Airing;
            if (recording != null)
            {
                // Stores the recording's airing in the cache before conversion, as the channel
                // path does.
                SaveAiring(recording.Airing);
                var convertedRecording = await Task.Run(() => _recordingConverter.Convert(recording)).ConfigureAwait(false);

                if (checkParentalBlock)
                {
                    try
                    {
                        await AddProgramMetadataVisibilityToProgram(recording.Airing, convertedRecording.Airing)
                            .ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        // As in the channel path, a visibility failure does not stop the recording
                        // and airing from being posted.
                        HandleFullScreenError(ExceptionMapper.Map(e));
                    }
                }

                AddSeriesInfoToAiring(recording.Airing, convertedRecording.Airing);
                PostRecording(convertedRecording);
                PostAiring(convertedRecording.Airing);
            }
        }

        protected virtual void PostRecording(PlayerRecording recording) => _recording.PostValue(recording);

        private async Task ConvertAndPostAiring(IAiring airing, bool checkParentalBlock = false)
        {
            _loadedAiring = airing;
            if (airing != null)
            {
                // When the airing service returns a non-null result, _loadedAiring becomes that
                // fresher object. The cache, the conversion and the post below still use the
                // airing passed in.
                var airingResult = await _AiringService.GetAiring(airing.Id).ConfigureAwait(false);
                if (airingResult.IsSuccessful && airingResult.Result != null)
                {
                    _loadedAiring = airingResult.Result;
                }

                SaveAiring(airing);
                // Converts the passed airing on the thread pool, as the other ConvertAndPost
                // methods do.
                var convertedAiring = await Task.Run(() => _airingConverter.Convert(airing)).ConfigureAwait(false);

                if (checkParentalBlock)
                {
                    try
                    {
                        await AddProgramMetadataVisibilityToProgram(airing, convertedAiring).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        HandleFullScreenError(ExceptionMapper.Map(e));
                    }
                }

                // Posts only the airing. The channel and recording models are left as they were.
                AddSeriesInfoToAiring(airing, convertedAiring);
                PostAiring(convertedAiring);
            }
        }

        /// <summary>
        /// Adds to the airings cache shared with LoadAiringAsync.
        /// </summary>
        private void SaveAiring(IAiring airing) => _airingsCache.AddAiring(airing);

        protected virtual void PostAiring(PlayerAiring airing) => _airing.PostValue(airing);

        public override async void StartCasting()
        {
            // Uses whatever item is loaded at the time, so an item must already be loaded through
            // LoadData or the player subscription.
            await LoadStreamDataAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Posts null to the three models. The loading states are left unchanged.
        /// </summary>
        protected override void ClearObservables()
        {
            _airing.PostValue(null);
            _recording.PostValue(null);
            _channel.PostValue(null);
        }

        public override async void ScheduleRecording()
        {
            await ScheduleRecordingAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the result by hand with a TaskCompletionSource and ContinueTask. The first
        /// callback handles a finished command, and the second handles a failed one by logging
        /// task.Exception. The result is true only when scheduling succeeded and the following
        /// airing refresh finished. Every path posts recording loading state false before
        /// completing.
        /// </summary>
        private Task ScheduleRecordingAsync()
        {
            var tcs = new TaskCompletionSource<bool>();
            PostRecordingLoadingState(true);

            if (_scheduleRecordingForUserCommand.CanExecute(_loadedAiring))
            {
                var task = _scheduleRecordingForUserCommand.Execute(_loadedAiring);
                tcs.ContinueTask(task,
                    () =>
                    {
                        // The command's task holds a wrapper whose Result carries the success flag
                        // and error. A null at either level is treated as a failure.
                        var result = task?.Result?.Result;
                        if (result != null && result.IsSuccessful)
                        {
                            // Refreshes with default arguments, so no visibility lookup is made
                            // and refresh errors are logged without a full-screen error.
                            var refreshTask = RefreshAiringAsync();
                            tcs.ContinueTask(refreshTask,
                                () =>
                                {
                                    PostRecordingLoadingState(false);
                                    tcs.TrySetResult(true);
                                }, () =>
                                {
                                    PostRecordingLoadingState(false);
                                    _exceptionReportingService.LogException(refreshTask.Exception, ScreenName,
                                        "RefreshAiring", ReportingOrigin.Core);
                                    tcs.TrySetResult(false);
                                });
                        }
                        else
                        {
                            PostRecordingLoadingState(false);
                            // Command-level errors go through ErrorMapper and are logged as Cc
                            // errors. Thrown exceptions in the second callback go through
                            // ExceptionMapper instead.
                            HandleDialogError(ErrorMapper.Map(result?.Error));
                            _exceptionReportingService.LogCcError(result?.Error, ScreenName, "ScheduleRecording");
                            tcs.TrySetResult(false);
                        }
                    }, () =>
                    {
                        PostRecordingLoadingState(false);
                        HandleDialogError(ExceptionMapper.Map(task.Exception));
                        _exceptionReportingService.LogException(task.Exception, ScreenName, "ScheduleRecording",
                            ReportingOrigin.Core);
                        tcs.TrySetResult(false);
                    });
            }
            else
            {
                // When the command refuses the airing, a generic dialog is shown and a
                // cannot-execute entry is logged.
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "ScheduleRecording");
                tcs.TrySetResult(false);
            }

            return tcs.Task;
        }

        public override async void UnscheduleRecording()
        {
            await UnscheduleRecordingAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the recordings for the loaded airing, keeps only those planned or in progress,
        /// unschedules them one by one from index 0, then refreshes the airing. If no recording
        /// matches, it completes with true and does nothing. Example: recordings A planned, B
        /// finished, C recording now give the list [A, C], and A is unscheduled before C.
        /// </summary>
        private Task UnscheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            var tcs = new TaskCompletionSource<bool>();

            if (_getRecordingsForAiringCommand.CanExecute(_loadedAiring))
            {
                var task = _getRecordingsForAiringCommand.Execute(_loadedAiring);
                tcs.ContinueTask(task,
                    () =>
                    {
                        var result = task?.Result;
                        if (result != null && result.IsSuccessful)
                        {
                            // Both flags are nullable and compared with true, so a recording with
                            // null flags is not unscheduled.
                            var recordings = result.Result?.Where(r =>
                                r.IsRecordingPlanned == true || r.IsRecordingNow == true).ToList();
                            if (recordings != null && recordings.Count() > 0)
                            {
                                // The refresh runs in the completion callback of the whole chain.
                                var unscheduleTask = UnscheduleRecordingAsync(recordings, 0);
                                tcs.ContinueTask(unscheduleTask,
                                    () =>
                                    {
                                        var refreshTask = RefreshAiringAsync();
                                        tcs.ContinueTask(refreshTask,
                                            () =>
                                            {
                                                PostRecordingLoadingState(false);
                                                tcs.TrySetResult(true);
                                            }, () =>
                                            {
                                                PostRecordingLoadingState(false);
                                                _exceptionReportingService.LogException(refreshTask.Exception,
                                                    ScreenName,
                                                    "RefreshAiring", ReportingOrigin.Core);
                                                tcs.TrySetResult(false);
                                            });
                                    });
                            }
                            else
                            {
                                PostRecordingLoadingState(false);
                                tcs.TrySetResult(true);
                            }
                        }
                        else
                        {
                            PostRecordingLoadingState(false);
                            HandleDialogError(ErrorMapper.Map(result?.Error));
                            _exceptionReportingService.LogCcError(result?.Error, ScreenName, "GetRecordingsForAiring");
                            tcs.TrySetResult(false);
                        }
                    }, () =>
                    {
                        PostRecordingLoadingState(false);
                        HandleDialogError(ExceptionMapper.Map(task.Exception));
                        _exceptionReportingService.LogException(task.Exception, ScreenName, "GetRecordingsForAiring",
                            ReportingOrigin.Core);
                        tcs.TrySetResult(false);
                    });
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "GetRecordingsForAiring");
                tcs.TrySetResult(false);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Unschedules the recording at index, then calls itself for index + 1 only after success,
        /// so the first failure stops the chain with a dialog and false. The caller guarantees
        /// index 0 exists, and each step checks Count &gt; index + 1 before going on. Example: with
        /// two recordings, index 0 succeeds, 2 &gt; 1 calls index 1, and then 2 &gt; 2 is false, so
        /// that level completes with true.
        /// </summary>
        private Task UnscheduleRecordingAsync(IList<IRecording> recordings, int index)
        {
            var tcs = new TaskCompletionSource<bool>();
            var recording = recordings.ElementAt(index);
            if (_unscheduleRecordingCommand.CanExecute(recording))
            {
                var task = _unscheduleRecordingCommand.Execute(recording);
                tcs.ContinueTask(task,
                    () =>
                    {
                        var result = task?.Result?.Result;
                        if (result != null && result.IsSuccessful)
                        {
                            if (recordings.Count() > index + 1)
                            {
                                var unsheduleTask = UnscheduleRecordingAsync(recordings, index + 1);
                                tcs.ContinueTask(unsheduleTask,
                                    () =>
                                    {
                                        PostRecordingLoadingState(false);
                                        tcs.TrySetResult(true);
                                    });
                            }
                            else
                            {
                                // The last level completes without posting recording loading state
                                // false. The top-level caller posts it after its refresh.
                                tcs.TrySetResult(true);
                            }
                        }
                        else
                        {
                            PostRecordingLoadingState(false);
                            HandleDialogError(ErrorMapper.Map(result?.Error));
                            _exceptionReportingService.LogCcError(result?.Error, ScreenName, "UnscheduleRecording");
                            tcs.TrySetResult(false);
                        }
                    }, () =>
                    {
                        PostRecordingLoadingState(false);
                        HandleDialogError(ExceptionMapper.Map(task.Exception));
                        _exceptionReportingService.LogException(task.Exception, ScreenName, "UnscheduleRecording",
                            ReportingOrigin.Core);
                        tcs.TrySetResult(false);
                    });
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "UnscheduleRecording");
                tcs.TrySetResult(false);
            }

            return tcs.Task;
        }

        public override async void ScheduleSeriesRecording()
        {
            await ScheduleSeriesRecordingAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// The series use case reports failures as exceptions. CannotExecuteException gives a
        /// generic dialog, TaskFailedException carries an error for ErrorMapper, and any other
        /// exception goes through ExceptionMapper. The specific catch clauses must stay ahead of
        /// the general one.
        /// </summary>
        private async Task ScheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);

            try
            {
                await _recordSeriesUseCase.Execute(_loadedAiring).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "ScheduleSerieRecording");
            }
            catch (TaskFailedException cce)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorMapper.Map(cce.Error));
                _exceptionReportingService.LogCcError(cce.Error, ScreenName, "ScheduleSerieRecording");
            }
            catch(Exception e)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ExceptionMapper.Map(e));
                _exceptionReportingService.LogException(e, ScreenName, "ScheduleSerieRecording", ReportingOrigin.Core);
            }
        }

        public override async void UnscheduleSeriesRecording()
        {
            await UnscheduleSeriesRecordingAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// If the airing's recording is an episode of the series (Item1), the user is asked first
        /// and the recording loading state stays on until the answer is handled. Otherwise the
        /// series is removed at once. Exceptions here show a dialog but are not reported.
        /// </summary>
        private async Task UnscheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);

            try
            {
                var recordingResult = await _isRecordingEpisodeOfSeriesWithAiringUseCase.Execute(_loadedAiring)
                    .ConfigureAwait(false);
                if (recordingResult.Item1)
                {
                    ShowConfirmUnscheduleCurrentRecordingOfSeries();
                }
                else
                {
                    await RemoveSeries().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ExceptionMapper.Map(e));
            }
        }

        private void ShowConfirmUnscheduleCurrentRecordingOfSeries()
        {
            // Posts to the base class's ConfirmUnscheduleCurrentRecording LiveData, and the view's
            // answer comes back through OnUnscheduleCurrentRecordingConfirmed.
            ConfirmUnscheduleCurrentRecording.PostValue(true);
        }

        public override void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording)
        {
            // Starts the work without waiting for it. Errors are caught inside the async method.
            OnUnscheduleCurrentRecordingConfirmedAsync(removeCurrentRecording).ConfigureAwait(false);
        }

        /// <summary>
        /// The use case runs again instead of reusing the earlier tuple, so the recording removed
        /// (Item2) is the one current when the user answers. If the user declines, only the series
        /// is removed and the current recording is kept.
        /// </summary>
        private async Task OnUnscheduleCurrentRecordingConfirmedAsync(bool removeCurrentRecording)
        {
            try
            {
                if (removeCurrentRecording)
                {
                    var recordingResult = await _isRecordingEpisodeOfSeriesWithAiringUseCase.Execute(_loadedAiring)
                        .ConfigureAwait(false);
                    if (recordingResult.Item1)
                    {
                        await _unscheduleRecordingWithRecordingUseCase.Execute(recordingResult.Item2)
                            .ConfigureAwait(false);
                    }
                }

                // RemoveSeries catches its own exceptions, so the catch blocks below only see
                // failures from the confirmation steps before it.
                await RemoveSeries().ConfigureAwait(false);
            }
            catch (CannotExecuteException)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "UnscheduleSerieRecording");
            }
            catch (TaskFailedException cce)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorMapper.Map(cce.Error));
                _exceptionReportingService.LogCcError(cce.Error, ScreenName, "UnscheduleSerieRecording");
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ExceptionMapper.Map(e));
                _exceptionReportingService.LogException(e, ScreenName, "UnscheduleSerieRecording",
                    ReportingOrigin.Core);
            }
        }

        /// <summary>
        /// Unschedules the series of _loadedAiring and refreshes the airing, then clears the
        /// recording loading state. It is shared by the direct and confirmed unschedule paths.
        /// </summary>
        private async Task RemoveSeries()
        {
            try
            {
                await _unscheduleSeriesUseCase.Execute(_loadedAiring).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, "CancelSeriesRecording");
            }
            catch (TaskFailedException cce)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ErrorMapper.Map(cce.Error));
                _exceptionReportingService.LogCcError(cce.Error, ScreenName, "UnscheduleSeriesRecording");
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleDialogError(ExceptionMapper.Map(e));
                _exceptionReportingService.LogException(e, ScreenName, "UnscheduleSeriesRecording",
                    ReportingOrigin.Core);
            }
        }

        /// <summary>
        /// Does nothing when no airing is loaded. Otherwise it asks the airing to refresh its
        /// status and reconverts and reposts it, which may replace _loadedAiring with the service's
        /// copy. Errors are always logged and never rethrown, and a full-screen error is shown only
        /// when shouldShowError is set. Callers: the recording actions use the defaults, the
        /// parental check passes (true, true), and the unlock passes (false, true).
        /// </summary>
        private async Task RefreshAiringAsync(bool checkForParentalBlock = false, bool shouldShowError = false)
        {
            if (_loadedAiring != null)
            {
                try
                {
                    await _loadedAiring.RequestStatusRefresh().ConfigureAwait(false);
                    await ConvertAndPostAiring(_loadedAiring, checkForParentalBlock).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _exceptionReportingService.LogException(e, ScreenName, "RefreshAiring", ReportingOrigin.Core);

                    if (shouldShowError)
                    {
                        HandleFullScreenError(ExceptionMapper.Map(e));
                    }
                }
            }
        }

        /// <summary>
        /// Virtual hooks for posting loading states and routing errors, so a subclass can replace
        /// the base class's full-screen and dialog error display.
        /// </summary>
        protected virtual void PostLoadingState(bool isLoading) => _loadingState.PostValue(isLoading);

        protected virtual void PostRecordingLoadingState(bool isLoading) => _recordingLoadingState.PostValue(isLoading);

        protected virtual void HandleFullScreenError(ErrorType errorType) => ShowFullScreenError(errorType);

        protected virtual void HandleDialogError(ErrorType errorType) => ShowDialogError(errorType);

        /// <summary>
        /// Returns early when either side has no program. Otherwise it asks the parental control
        /// manager for the program's metadata visibility and stores it on the converted program.
        /// Exceptions reach the ConvertAndPost callers, which show a full-screen error.
        /// </summary>
        private async Task AddProgramMetadataVisibilityToProgram(IAiring airing, PlayerAiring playerAiring)
        {
            if (airing?.Program == null || playerAiring?.Program == null)
            {
                return;
            }

            var playerProgram = playerAiring.Program;
            var obfuscationState = await _parentalControlManager.GetObfuscatedProgramMeta(airing.Program)
                .ConfigureAwait(false);
            playerProgram.ProgramMetaVisibility = obfuscationState;
        }

        /// <summary>
        /// Copies the series id, and the program title as the series title, onto the converted
        /// airing. This happens only for programs that are episodes of a series, and a null
        /// IsEpisodeOfSeries counts as not.
        /// </summary>
        private void AddSeriesInfoToAiring(IAiring airing, PlayerAiring playerAiring)
        {
            if (airing == null || playerAiring == null)
            {
                return;
            }

            if (airing.Program?.IsEpisodeOfSeries != true)
            {
                return;
            }

            playerAiring.SeriesId = airing.Program.SeriesId;
            playerAiring.SeriesTitle = airing.Program.Title;
        }

        /// <summary>
        /// Converts the cast item to a domain model, picks the loaded object of the same kind and
        /// compares them with Equals. Example: the cast plays recording R and _loadedRecording is
        /// R, which gives true. The cast plays a channel while this screen shows a recording, so
        /// _loadedChannel is null and the result is false. A null converted item also gives false.
        /// </summary>
        private void UpdateSameAsCastingProgramState()
        {
            var castMedia = _playableItemToDomainModelConverter.Convert(_castPlayerService.CurrentPlayableItem.Value);
            IBaseDomainModel player = castMedia switch
            {
                IChannel _ => _loadedChannel,
                IRecording _ => _loadedRecording,
                IAiring _ => _loadedAiring,
                _ => null
            };

            var isSameAsCastingProgram = castMedia?.Equals(player) ?? false;
            _isSameAsCastingProgram.PostValue(isSameAsCastingProgram);
        }

        protected override void OnCleared()
        {
            // The subscriptions are disposed before the data is cleared, so no callback can fill
            // the fields again afterwards. The cleared flag then stops any load still running from
            // starting a stream.
            base.OnCleared();
            _playerLoadedItemSubscription?.Dispose();
            _castServicePlayableItemSubscription?.Dispose();
            ClearLoadedData();
            _viewModelWasCleared = true;
            _playerViewModelStackService.RemoveViewModel(this);
        }

        /// <summary>
        /// Stops observing the channel if it exists and resets all metadata models.
        /// </summary>
        private void ClearLoadedData()
        {
            // The handler must be detached before the field is nulled, because this field is the
            // only reference to the channel it is attached to.
            if (_loadedChannel != null)
            {
                _loadedChannel.PropertyChanged -= ChannelPropertyChangedEventHandler;
            }

            _loadedChannel = null;
            _loadedRecording = null;
            _loadedAiring = null;
        }
    }
}
