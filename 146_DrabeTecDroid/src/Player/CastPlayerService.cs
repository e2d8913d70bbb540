/*
 * Drives playback on a cast device and mirrors that device's state into a shared state holder that
 * other code reads. Each device the cast service reports causes the old device subscriptions to be
 * disposed and the holder reset; a non-null device then gets new subscriptions on its loaded item,
 * media state, length, position and volume streams. Every item pushed into CurrentPlayableItem,
 * whether by Play or by the device, is converted to a domain model that fills the holder with
 * length, live, replay and title data, and PropertyChanged handlers on the channel or airing keep
 * the live position moving. Play, Stop, Pause, Resume, the seeks and GoLive build command options
 * around the current player, check CanExecute, run the command and pass failures to shared
 * handlers that may raise errors on the holder and log in every case. The volume calls go straight
 * to the player, clamped to the range 0 to 1.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.UseCases.PlayMatchForUser;
using Bellelin.TV.Application.UseCases.PlayVODsForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using IError = Bellelin.Core.IError;
using IParameters = Bellelin.Core.IParameters;

namespace DrabeTec.Droid.Player
{
    public class CastPlayerService : ICastPlayerService, IPlayerService
    {
        /// <summary>
        /// Passed as the screen label to every log call made by the three error handlers at the end
        /// of the class.
        /// </summary>
        private const string ScreenName = "CastPlayerService";
        /// <summary>
        /// Volume runs from 0 to 1, so one step is 5 percent; from 0.5, VolumeUp asks the device
        /// for 0.55.
        /// </summary>
        private const double VolumeStep = 0.05;
        
        private readonly ICastService _castService;
        private readonly ICastPlayerStateHolderSettable _castPlayerStateHolder;
        private readonly IConverter<IPlayableItem, IBaseDomainModel> _playableItemToDomainModelConverter;
        private readonly IConverter<IBaseDomainModel, IPlayableItem> _domainModelToPlayableItemConverter;
        private readonly ICommand<PlayChannelCommandOptions, Task<IResult>> _playChannelCommand;
        private readonly ICommand<PlayAiringCommandOptions, Task<IResult>> _playAiringCommand;
        private readonly ICommand<PlayRecordingCommandOptions, Task<IResult>> _playRecordingCommand;
        private readonly IPlayMatchCommand _playMatchCommand;
        private readonly IPlayVODsCommand _playVODsCommand;
        private readonly ICommand<StopPlayingCommandOptions, Task<IResult>> _stopPlayingCommand;
        private readonly ICommand<PausePlayingCommandOptions, Task<IResult>> _pausePlayingCommand;
        private readonly ICommand<ResumePlayingCommandOptions, Task<IResult>> _resumePlayingCommand;
        private readonly ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>> _seekForwardPlayingPositionCommand;
        private readonly ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>> _seekBackwardPlayingPositionCommand;
        private readonly IExceptionReportingService _exceptionReportingService;

        /// <summary>
        /// Set only in SetupPlayer, and handed to every command options object, to SetVolume and to
        /// the device stream subscriptions.
        /// </summary>
        private Bellelin.Player.Player _player;
        /// <summary>
        /// Stored by Play so that the parameterless Play can start the same item with the same
        /// parameters again.
        /// </summary>
        private IPlayableItem _initialPlayableItem;
        private IParameters _initialParameters;
        /// <summary>
        /// Rebuilt from the domain channel whenever the loaded item converts to a channel; GoLive
        /// plays this item again to jump to the live point.
        /// </summary>
        private ChannelPlayableItem _lastChannelPlayableItem;
        /// <summary>
        /// Chooses where SeekToPosition takes the current position from; ClearProgramData does not
        /// reset it, so it keeps the last converted type.
        /// </summary>
        private PlayerDataType _currentPlayerDataType;
        /// <summary>
        /// These three domain objects carry PropertyChanged handlers while set; ClearPlayingItems
        /// detaches the handlers before nulling them.
        /// </summary>
        private IChannel _playingChannel;
        private IAiring _playingChannelCurrentAiring;
        private IAiring _playingAiring;
        /// <summary>
        /// Starts at half volume and is overwritten by the device's volume stream, so volume steps
        /// are computed from the last reported level.
        /// </summary>
        private double _currentVolume = 0.5d;
        /// <summary>
        /// Last device position in milliseconds; it backs CurrentPosition and is the start point
        /// for seeks on anything but a live channel.
        /// </summary>
        private int _latestPosition;
        /// <summary>
        /// Only read by Play, which skips restarting an item that matches the current one while
        /// this is Playing.
        /// </summary>
        private MediaState _lastMediaState;

        /// <summary>
        /// One subscription per device stream; all five are disposed together when the device
        /// changes.
        /// </summary>
        private IDisposable _loadedItemDisposable;
        private IDisposable _mediaStateDisposable;
        private IDisposable _mediaLengthDisposable;
        private IDisposable _mediaPositionDisposable;
        private IDisposable _volumeDisposable;

        /// <summary>
        /// Starts with null; each value pushed here, from Play or from the device's loaded item,
        /// triggers a full rebuild of the holder's item data.
        /// </summary>
        public System.Reactive.Subjects.BehaviorSubject<IPlayableItem> CurrentPlayableItem { get; } = new System.Reactive.Subjects.BehaviorSubject<IPlayableItem>(null);
        /// <summary>
        /// Converts the cached millisecond position, so 90,000 gives a 90 second TimeSpan.
        /// </summary>
        public TimeSpan CurrentPosition => TimeSpan.FromMilliseconds(_latestPosition);

        public CastPlayerService(ICastService castService,
            ICastPlayerStateHolderSettable castPlayerStateHolder,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableItemConverter,
            ICommand<PlayChannelCommandOptions, Task<IResult>> playChannelCommand,
            ICommand<PlayAiringCommandOptions, Task<IResult>> playAiringCommand,
            ICommand<PlayRecordingCommandOptions, Task<IResult>> playRecordingCommand,
            IPlayVODsCommand playVODsCommand,
            IPlayMatchCommand playMatchCommand,
            ICommand<StopPlayingCommandOptions, Task<IResult>> stopPlayingCommand,
            ICommand<PausePlayingCommandOptions, Task<IResult>> pausePlayingCommand,
            ICommand<ResumePlayingCommandOptions, Task<IResult>> resumePlayingCommand,
            ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>> seekForwardPlayingPositionCommand,
            ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>>  seekBackwardPlayingPositionCommand,
            IExceptionReportingService exceptionReportingService)
        {
            _castService = castService;

            _castPlayerStateHolder = castPlayerStateHolder;
            _playableItemToDomainModelConverter = playableItemToDomainModelConverter;
            _domainModelToPlayableItemConverter = domainModelToPlayableItemConverter;
            _playChannelCommand = playChannelCommand;
            _playAiringCommand = playAiringCommand;
            _playRecordingCommand = playRecordingCommand;
            _playVODsCommand = playVODsCommand;
            _playMatchCommand = playMatchCommand;
            _stopPlayingCommand = stopPlayingCommand;
            _pausePlayingCommand = pausePlayingCommand;
            _resumePlayingCommand = resumePlayingCommand;
            _seekForwardPlayingPositionCommand = seekForwardPlayingPositionCommand;
            _seekBackwardPlayingPositionCommand = seekBackwardPlayingPositionCommand;
            _exceptionReportingService = exceptionReportingService;
            
            // Runs after every field is assigned because the BehaviorSubject replays its current
            // value on subscribe, so the item handler runs once right away and uses the converters
            // and the holder.
            InitObservers();
        }

        private void InitObservers()
        {
            // Each device the cast service emits, including null, goes through UpdatePlayer.
            _castService.CurrentDevice.Subscribe(UpdatePlayer);
            // The handler ignores the pushed value and reads CurrentPlayableItem.Value itself when
            // it runs.
            CurrentPlayableItem.Subscribe(new Observer<IPlayableItem>(playableItem => UpdateStateForNewPlayableItem()));
        }

        private void UpdatePlayer(IGoogleCastDevice googleCastDevice)
        {
            // Teardown comes first so streams from the previous device stop writing into the
            // holder before a new device is wired.
            ClearPreviousPlayer();

            // For a null device the holder stays in the cleared Initialising state with no
            // subscriptions.
            if (googleCastDevice != null)
            {
                SetupPlayer(googleCastDevice);
            }
        }

        private void ClearPreviousPlayer()
        {
            // The null-conditional calls cover the first device, when no subscription exists yet.
            _loadedItemDisposable?.Dispose();
            _mediaStateDisposable?.Dispose();
            _mediaLengthDisposable?.Dispose();
            _mediaPositionDisposable?.Dispose();
            _volumeDisposable?.Dispose();

            ClearProgramData();
        }

        private void ClearProgramData()
        {
            // Detaches PropertyChanged handlers before the references are dropped, so old domain
            // objects no longer push updates into the holder.
            ClearPlayingItems();

            _playingChannel = null;
            _playingChannelCurrentAiring = null;
            _playingAiring = null;

            // Returns every holder value to its empty default: Initialising state, zero length and
            // positions, all flags false and no playing item.
            _castPlayerStateHolder.SetPlayerState(PlayerState.Initialising);
            _castPlayerStateHolder.SetVideoLength(0);
            _castPlayerStateHolder.SetVideoPosition(0);
            _castPlayerStateHolder.SetVideoLivePosition(0);
            _castPlayerStateHolder.SetVideoIsLive(false);
            _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
            _castPlayerStateHolder.SetIsLivePossible(false);
            _castPlayerStateHolder.SetSeeking(false);
            _castPlayerStateHolder.SetSeekingPosition(0);
            _castPlayerStateHolder.SetReplayEnabled(false);
            _castPlayerStateHolder.SetPlayingItem(null);
        }

        /// <summary>
        /// Called both when program data is cleared and before each new item is applied, so
        /// handlers from the previous item never stack on the new one.
        /// </summary>
        private void ClearPlayingItems()
        {
            if (_playingChannel != null)
            {
                _playingChannel.PropertyChanged -= PlayingChannelOnPropertyChanged;
            }

            if (_playingChannelCurrentAiring != null)
            {
                _playingChannelCurrentAiring.PropertyChanged -= PlayingChannelCurrentAiringOnPropertyChanged;
            }

            if (_playingAiring != null)
            {
                // The airing has two handlers, one on its channel and one on itself, and both are
                // removed here.
                _playingAiring.Channel.PropertyChanged -= PlayingAiringChannelOnPropertyChanged;
                _playingAiring.PropertyChanged -= PlayingAiringOnPropertyChanged;
            }

            _playingChannel = null;
            _playingChannelCurrentAiring = null;
            _playingAiring = null;
        }

        private void SetupPlayer(IGoogleCastDevice googleCastDevice)
        {
            // If the device is not a Bellelin Player, _player becomes null and the subscriptions
            // below throw.
            _player = googleCastDevice as Bellelin.Player.Player;

            SubscribeToLoadedItem();
            SubscribeToMediaState();
            SubscribeToVideoLength();
            SubscribeToVideoPosition();
            SubscribeToVolume();
        }

        private void SubscribeToLoadedItem()
        {
            // DistinctUntilChanged drops repeats of the same item, so the holder is rebuilt only
            // when the loaded item really changes.
            _loadedItemDisposable = _player.LoadedItem.DistinctUntilChanged().Subscribe(new Observer<IPlayableItem>(playableItem =>
            {
                CurrentPlayableItem.OnNext(playableItem);
            }));
        }

        private void SubscribeToMediaState()
        {
            _mediaStateDisposable = _player.MediaState.DistinctUntilChanged().Subscribe(new Observer<MediaState>(mediaState =>
            {
                // Stored before mapping so that Play's duplicate check sees the newest device
                // state.
                _lastMediaState = mediaState;
                var playerState = MediaStateToPlayerStateMapper.Map(mediaState);
                _castPlayerStateHolder.SetPlayerState(playerState);
            }));
        }

        private void SubscribeToVideoLength()
        {
            _mediaLengthDisposable = _player.MediaLength.DistinctUntilChanged().Subscribe(new Observer<TimeSpan>(mediaLength =>
            {
                // Zero or negative lengths are ignored, which keeps a length already set from the
                // airing, recording or VOD data.
                if (mediaLength.TotalMilliseconds > 0)
                {
                    _castPlayerStateHolder.SetVideoLength((int)mediaLength.TotalMilliseconds);
                }
            }));
        }

        private void SubscribeToVideoPosition()
        {
            _mediaPositionDisposable = _player.MediaPosition.DistinctUntilChanged().Subscribe(new Observer<TimeSpan>(mediaPosition =>
            {
                // Milliseconds are cut to int for the holder and for the cached position; for
                // example 95.7 seconds becomes 95,700.
                _castPlayerStateHolder.SetVideoPosition((int)mediaPosition.TotalMilliseconds);
                _latestPosition = (int)mediaPosition.TotalMilliseconds;
            }));
        }

        private void SubscribeToVolume()
        {
            _volumeDisposable = _player.Volume.DistinctUntilChanged().Subscribe(new Observer<double>(volume =>
            {
                // Only cached; nothing here is pushed to the holder.
                _currentVolume = volume;
            }));
        }

        /// <summary>
        /// Rebuilds the holder's item data for whatever item CurrentPlayableItem now holds. After
        /// the awaited conversion the rest runs on a thread pool thread because of
        /// ConfigureAwait(false). A null model, or a type that no case matches, leaves the holder
        /// as it was apart from the detached handlers.
        /// </summary>
        private async void UpdateStateForNewPlayableItem()
        {
            ClearPlayingItems();

            // Conversion runs on the thread pool and reads the subject's value at that moment, not
            // the value that triggered this call.
            var domainModel = await Task.Run(() => _playableItemToDomainModelConverter.Convert(CurrentPlayableItem.Value)).ConfigureAwait(false);

            if (domainModel != null)
            {
                switch (domainModel)
                {
                    case IChannel channel:
                        // A channel is live, so the length and title come from its current airing
                        // through UpdateLiveChannelCurrentAiringInfo instead of from the channel.
                        _currentPlayerDataType = PlayerDataType.Channel;
                        // The as cast yields null if the converter returns some other playable
                        // type.
                        _lastChannelPlayableItem = _domainModelToPlayableItemConverter.Convert(channel) as ChannelPlayableItem;
                        _playingChannel = channel;
                        _playingChannel.PropertyChanged += PlayingChannelOnPropertyChanged;
                        _castPlayerStateHolder.SetVideoIsLive(true);
                        _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(true);
                        _castPlayerStateHolder.SetReplayEnabled(_playingChannel.IsReplayEnabled);
                        UpdateLiveChannelCurrentAiringInfo();
                        break;
                    case IAiring airing:
                        _currentPlayerDataType = PlayerDataType.Airing;
                        _playingAiring = airing;
                        // Length is the airing's scheduled span; an airing from 20:00 to 21:30
                        // gives 5,400,000 ms.
                        var airingDuration = _playingAiring.End - _playingAiring.Start;
                        var airingDurationMs = Convert.ToInt32(airingDuration.TotalMilliseconds);
                        _castPlayerStateHolder.SetVideoLength(Convert.ToInt32(airingDurationMs));
                        _castPlayerStateHolder.SetVideoIsLive(false);
                        // Replay follows the airing's channel setting, while recordings and VODs
                        // below always enable it.
                        _castPlayerStateHolder.SetReplayEnabled(_playingAiring.Channel.IsReplayEnabled);
                        _castPlayerStateHolder.SetPlayingItem(new CastItem { Title = _playingAiring.Program?.Title, Subtitle = _playingAiring.Program?.GetSeasonAndEpisodeInformation(), Thumbnail = _playingAiring.Program?.ImageUrl?.AbsoluteUri, PlayerDataType = PlayerDataType.Airing, Id = _playingAiring.Id });
                        // Listening on the channel lets the code notice when this airing becomes,
                        // or stops being, the one on air.
                        _playingAiring.Channel.PropertyChanged += PlayingAiringChannelOnPropertyChanged;
                        UpdatePlayingAiringChannelInfo();
                        break;
                    case IRecording recording:

                        _currentPlayerDataType = PlayerDataType.Recording;
                        // Recordings carry their runtime directly, so no start and end arithmetic
                        // is needed.
                        var recordingDurationMs = recording.RuntimeMilliseconds;
                        _castPlayerStateHolder.SetVideoLength(Convert.ToInt32(recordingDurationMs));
                        _castPlayerStateHolder.SetVideoIsLive(false);
                        _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
                        _castPlayerStateHolder.SetReplayEnabled(true);
                        _castPlayerStateHolder.SetPlayingItem(new CastItem { Title = recording.Airing?.Program?.Title, Subtitle = recording.Airing?.Program?.GetSeasonAndEpisodeInformation(), Thumbnail = recording.Airing?.Program?.ImageUrl?.AbsoluteUri, PlayerDataType = PlayerDataType.Recording, Id = recording.Id });
                        break;
                    case IVOD vod:
                        _currentPlayerDataType = PlayerDataType.Vod;
                        var vodDurationMs = vod.Duration.TotalMilliseconds;
                        _castPlayerStateHolder.SetVideoLength(Convert.ToInt32(vodDurationMs));
                        _castPlayerStateHolder.SetVideoIsLive(false);
                        _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
                        _castPlayerStateHolder.SetReplayEnabled(true);
                        // VODs have no season or episode data, so the subtitle stays null.
                        _castPlayerStateHolder.SetPlayingItem(new CastItem { Title = vod.Title, Subtitle = null, Thumbnail = vod.ImageUrl.AbsoluteUri, PlayerDataType = PlayerDataType.Vod, Id = vod.Id });
                        break;
                }
            }
        }

        private void PlayingChannelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Events from any channel other than the one now playing, or for any property but
            // CurrentAiring, are ignored.
            if (sender is IChannel channel && channel == _playingChannel && e.PropertyName == nameof(IChannel.CurrentAiring))
            {
                UpdateLiveChannelCurrentAiringInfo();
            }
        }

        /// <summary>
        /// Moves the airing handler to the channel's new current airing and refreshes length, title
        /// and live position from it. When the channel has no current airing it returns after
        /// detaching, which leaves the previous length and item in the holder.
        /// </summary>
        private void UpdateLiveChannelCurrentAiringInfo()
        {
            if (_playingChannelCurrentAiring != null)
            {
                _playingChannelCurrentAiring.PropertyChanged -= PlayingChannelCurrentAiringOnPropertyChanged;
            }

            _playingChannelCurrentAiring = _playingChannel?.CurrentAiring;

            if (_playingChannelCurrentAiring == null)
            {
                return;
            }

            var channelCurrentAiringDuration = _playingChannelCurrentAiring.End - _playingChannelCurrentAiring.Start;
            var channelCurrentAiringDurationMs = Convert.ToInt32(channelCurrentAiringDuration.TotalMilliseconds);
            // Length is the span of the on-air programme, so 19:00 to 19:30 gives 1,800,000 ms.
            _castPlayerStateHolder.SetVideoLength(channelCurrentAiringDurationMs);
            // The item's Id is the channel's id, not the airing's, so it keeps matching the
            // playing channel.
            _castPlayerStateHolder.SetPlayingItem(new CastItem { Title = _playingChannelCurrentAiring.Program?.Title, Subtitle = _playingChannelCurrentAiring.Program?.GetSeasonAndEpisodeInformation(), Thumbnail = _playingChannelCurrentAiring.Program?.ImageUrl?.AbsoluteUri, PlayerDataType = PlayerDataType.Channel, Id = _playingChannel?.Id });
            _playingChannelCurrentAiring.PropertyChanged += PlayingChannelCurrentAiringOnPropertyChanged;

            // Sets the live position at once instead of waiting for the next MinutesProgressed
            // change.
            UpdateLiveChannelPosition();
        }

        private void PlayingChannelCurrentAiringOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only progress changes on the airing now on air move the live position.
            if (sender is IAiring airing && airing == _playingChannelCurrentAiring && e.PropertyName == nameof(IAiring.MinutesProgressed))
            {
                UpdateLiveChannelPosition();
            }
        }

        private void UpdateLiveChannelPosition()
        {
            if (_playingChannelCurrentAiring == null)
            {
                return;
            }

            // Minutes become milliseconds: 12 minutes progressed gives a live position of 720,000.
            _castPlayerStateHolder.SetVideoLivePosition((int)TimeSpan.FromMinutes(_playingChannelCurrentAiring.MinutesProgressed).TotalMilliseconds);
        }

        private void PlayingAiringChannelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only when the channel of the airing being played switches its current airing.
            if (sender is IChannel channel && channel == _playingAiring.Channel && e.PropertyName == nameof(IChannel.CurrentAiring))
            {
                UpdatePlayingAiringChannelInfo();
            }
        }

        /// <summary>
        /// Decides whether the played airing is the one now on air. Only then is it flagged live
        /// and hooked for progress, so replays of older airings get no moving live position.
        /// </summary>
        private void UpdatePlayingAiringChannelInfo()
        {
            var channel = _playingAiring?.Channel;

            if (channel == null)
            {
                return;
            }

            // Detaching before the possible reattach keeps at most one progress handler on the
            // airing across repeated calls.
            _playingAiring.PropertyChanged -= PlayingAiringOnPropertyChanged;

            if (_playingAiring == channel.CurrentAiring)
            {
                _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(true);
                _playingAiring.PropertyChanged += PlayingAiringOnPropertyChanged;
            }
            else
            {
                _castPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
            }
        }

        private void PlayingAiringOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is IAiring airing && airing == _playingAiring && e.PropertyName == nameof(IAiring.MinutesProgressed))
            {
                // Checked again on each tick because the channel may have moved to its next airing
                // since the handler was attached.
                if (_playingAiring == _playingAiring?.Channel.CurrentAiring)
                {
                    UpdatePlayingAiringChannelPosition();
                }
            }
        }

        private void UpdatePlayingAiringChannelPosition()
        {
            // Same minutes to milliseconds conversion as the live channel path, for example 45
            // minutes gives 2,700,000.
            _castPlayerStateHolder.SetVideoLivePosition((int)TimeSpan.FromMinutes(_playingAiring.MinutesProgressed).TotalMilliseconds);
        }

        public async Task Play(IPlayableItem playableItem, IParameters parameters = null)
        {
            // Both items go through the converter and are compared as domain models; the restart
            // is skipped only while the device reports Playing, so the same channel chosen while
            // paused or buffering starts again.
            if (playableItem != null && 
                CurrentPlayableItem.Value != null && 
                _lastMediaState == MediaState.Playing &&
                _playableItemToDomainModelConverter.Convert(CurrentPlayableItem.Value)?.Equals(
                _playableItemToDomainModelConverter.Convert(playableItem)) == true)
            {
                return;
            }
            
            // Stop comes first so the device is not left playing the previous item; the holder is
            // reset afterwards so no stale values remain when the new item starts.
            await Stop().ConfigureAwait(false);
            ClearProgramData();

            _initialPlayableItem = playableItem;
            _initialParameters = parameters;
            
            // Publishing here makes the holder show the new item's data before the device reports
            // it as loaded.
            CurrentPlayableItem.OnNext(_initialPlayableItem);
            
            // Only channels have a live point, so every other type disables going live.
            _castPlayerStateHolder.SetIsLivePossible(playableItem is ChannelPlayableItem);
            _castPlayerStateHolder.SetPlayerState(PlayerState.Initialising);
            
            // Cases are tested in order and the first matching type wins; an item of any other
            // type starts nothing and the holder stays Initialising.
            switch (playableItem)
            {
                case MatchPlayableItem matchPlayableItem:
                    // The as cast passes null parameters on to the command when the caller
                    // supplied parameters of another type.
                    await PlayMatch(matchPlayableItem, parameters as Bellelin.TV.Application.UseCases.PlayMatchForUser.Parameters).ConfigureAwait(false);
                    break;
                case ChannelPlayableItem channelPlayableItem:
                    await PlayChannel(channelPlayableItem).ConfigureAwait(false);
                    break;
                case AiringPlayableItem airingPlayableItem:
                    await PlayAiring(airingPlayableItem).ConfigureAwait(false);
                    break;
                case RecordingPlayableItem recordingPlayableItem:
                    await PlayRecording(recordingPlayableItem).ConfigureAwait(false);
                    break;
                case VODPlayableItem vodPlayableItem:
                    await PlayVOD(vodPlayableItem, parameters as Bellelin.TV.Application.UseCases.PlayVODsForUser.Parameters).ConfigureAwait(false);
                    break;
            }
        }

        public async Task Play()
        {
            // Replays whatever the last Play call stored, including its parameters.
            await Play(_initialPlayableItem, _initialParameters).ConfigureAwait(false);
        }

        private async Task PlayChannel(ChannelPlayableItem channelPlayableItem)
        {
            // Each Play helper reports a missing item as a fatal generic error. A failed
            // CanExecute raises a generic error and is logged, and an unsuccessful result or an
            // exception goes to the non-fatal handlers, which show it.
            if (channelPlayableItem == null)
            {
                _castPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }
            
            var options = new PlayChannelCommandOptions
            {
                Player = _player,
                Channel = channelPlayableItem
            };

            if (!_playChannelCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(PlayChannel));
                return;
            }

            try
            {
                var result = await _playChannelCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(PlayChannel));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PlayChannel));
            }
        }

        private async Task PlayAiring(AiringPlayableItem airingPlayableItem)
        {
            if (airingPlayableItem == null)
            {
                _castPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }
            
            var options = new PlayAiringCommandOptions
            {
                Player = _player,
                Airing = airingPlayableItem,
                ResumePlaying = true
            };

            if (!_playAiringCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(PlayAiring));
                return;
            }

            try
            {
                var result = await _playAiringCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(PlayAiring));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PlayAiring));
            }
        }

        private async Task PlayRecording(RecordingPlayableItem recordingPlayableItem)
        {
            if (recordingPlayableItem == null)
            {
                _castPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }
            
            var options = new PlayRecordingCommandOptions
            {
                Player = _player,
                Recording = recordingPlayableItem,
                ResumePlaying = true
            };

            if (!_playRecordingCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(PlayRecording));
                return;
            }

            try
            {
                var result = await _playRecordingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(PlayRecording));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PlayRecording));
            }
        }

        private async Task PlayVOD(VODPlayableItem vodPlayableItem, Bellelin.TV.Application.UseCases.PlayVODsForUser.Parameters parameters)
        {
            if (vodPlayableItem == null)
            {
                _castPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }

            // VOD and match commands are checked and run with the caller's parameters only;
            // neither the item nor the player is passed to them.
            if (!_playVODsCommand.CanExecute(parameters))
            {
                HandleCantExecute(nameof(PlayVOD));
                return;
            }

            try
            {
                // The awaited value wraps the command outcome, and its Result holds the success
                // flag and error checked below.
                var result = (await _playVODsCommand.Execute(parameters).ConfigureAwait(false)).Result;
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(PlayVOD));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PlayVOD));
            }
        }

        private async Task PlayMatch(MatchPlayableItem matchPlayableItem, Bellelin.TV.Application.UseCases.PlayMatchForUser.Parameters parameters)
        {
            if (matchPlayableItem == null)
            {
                _castPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }
            
            if (!_playMatchCommand.CanExecute(parameters))
            {
                HandleCantExecute(nameof(PlayMatch));
                return;
            }

            try
            {
                var result = (await _playMatchCommand.Execute(parameters).ConfigureAwait(false)).Result;
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(PlayMatch));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PlayMatch));
            }
        }

        /// <summary>
        /// Stop failures are logged and never shown, because Play and GoLive call Stop routinely
        /// before starting something new.
        /// </summary>
        public async Task Stop()
        {
            var options = new StopPlayingCommandOptions
            {
                Player = _player
            };

            if (!_stopPlayingCommand.CanExecute(options))
            {
                // The false argument keeps a refused stop out of the user's view while still
                // logging it.
                HandleCantExecute(nameof(Stop), false);
                return;
            }

            try
            {
                var result = await _stopPlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(Stop), isFatal: false, showError: false);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Stop), isFatal: false, showError: false);
            }
        }

        /// <summary>
        /// allowErrors decides whether a refused or failed pause is shown; it is logged either way.
        /// </summary>
        public virtual async Task Pause(bool allowErrors)
        {
            var options = new PausePlayingCommandOptions
            {
                Player = _player
            };

            if (!_pausePlayingCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(Pause), allowErrors);
                return;
            }

            try
            {
                var result = await _pausePlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(Pause), isFatal: false, showError: allowErrors);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Pause), isFatal: false, showError: allowErrors);
            }
        }

        public virtual async Task Resume()
        {
            var options = new ResumePlayingCommandOptions
            {
                Player = _player
            };

            if (!_resumePlayingCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(Resume));
                return;
            }

            try
            {
                var result = await _resumePlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(Resume));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(Resume));
            }
        }

        /// <summary>
        /// Turns an absolute target in milliseconds into a relative seek forward or backward from
        /// the current position, with the holder flagged as seeking for the duration. For example,
        /// at 300,000 with a target of 420,000 it seeks forward 120,000 ms. A target equal to the
        /// current position seeks forward by zero.
        /// </summary>
        public async Task SeekToPosition(int position)
        {
            _castPlayerStateHolder.SetSeekingPosition(position);
            _castPlayerStateHolder.SetSeeking(true);

            // On a live channel the current position is how far into the airing the broadcast is,
            // not the device position. For example, 30 minutes progressed is 1,800,000 ms, so a
            // target of 1,200,000 seeks back 10 minutes. When no channel is held, the current
            // position counts as 0.
            var currentPositionMs = _currentPlayerDataType == PlayerDataType.Channel ? (int)TimeSpan.FromMinutes(_playingChannel?.CurrentAiring?.MinutesProgressed ?? 0).TotalMilliseconds : _latestPosition;
            // Math.Abs gives a positive distance; the direction is chosen separately below.
            var difference = TimeSpan.FromMilliseconds(Math.Abs(currentPositionMs - position));

            if (position < currentPositionMs)
            {
                await SeekBackward(difference).ConfigureAwait(false);
            }
            else
            {
                await SeekForward(difference).ConfigureAwait(false);
            }

            // The seek helpers catch their own exceptions, so the seeking flag is cleared even
            // when a seek fails or is refused.
            _castPlayerStateHolder.SetSeeking(false);
        }

        private async Task SeekBackward(TimeSpan timeSpan)
        {
            var options = new SeekBackwardPlayingPositionCommandOptions
            {
                Player = _player,
                Position = timeSpan
            };

            if (!_seekBackwardPlayingPositionCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(SeekBackward));
                return;
            }

            try
            {
                var result = await _seekBackwardPlayingPositionCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(SeekBackward));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(SeekBackward));
            }
        }

        private async Task SeekForward(TimeSpan timeSpan)
        {
            var options = new SeekForwardPlayingPositionCommandOptions
            {
                Player = _player,
                Position = timeSpan
            };

            if (!_seekForwardPlayingPositionCommand.CanExecute(options))
            {
                HandleCantExecute(nameof(SeekForward));
                return;
            }

            try
            {
                var result = await _seekForwardPlayingPositionCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleError(result?.Error, nameof(SeekForward));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(SeekForward));
            }
        }

        public async Task GoLive()
        {
            // The live point is how far into its current airing the last channel is; with no
            // current airing it is 0.
            var currentPositionMs = TimeSpan.FromMinutes(_lastChannelPlayableItem.DecoratedObject?.CurrentAiring?.MinutesProgressed ?? 0).TotalMilliseconds;
            // The seeking position is shown at the live point while the channel restarts.
            _castPlayerStateHolder.SetSeekingPosition((int)currentPositionMs);
            _castPlayerStateHolder.SetSeeking(true);
            await Stop().ConfigureAwait(false);
            // Playing the channel again is how the live point is reached; no seek command is used
            // here.
            await Play(_lastChannelPlayableItem).ConfigureAwait(false);
            _castPlayerStateHolder.SetSeeking(false);
        }

        public async Task VolumeUp()
        {
            // Based on the cached device volume, so two quick presses before the device reports
            // back both start from the same level.
            await SetVolume(_currentVolume + VolumeStep).ConfigureAwait(false);
        }

        public async Task VolumeDown()
        {
            await SetVolume(_currentVolume - VolumeStep).ConfigureAwait(false);
        }

        /// <summary>
        /// Clamps to 0 to 1 before calling the device: 0.98 plus one step becomes 1, and 0.02 minus
        /// one step becomes 0.
        /// </summary>
        private async Task SetVolume(double newVolume)
        {
            if (newVolume > 1d)
            {
                newVolume = 1d;
            }
            else if (newVolume < 0d)
            {
                newVolume = 0d;
            }

            try
            {
                var result = await _player.SetVolume(newVolume).ConfigureAwait(false);
                if (!result.IsSuccessful)
                {
                    // Volume failures are logged but not shown.
                    HandleError(result.Error, nameof(SetVolume), showError: false);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(SetVolume), showError: false);
            }
        }

        /// <summary>
        /// A refused command shows a generic error unless told not to, and is logged in every case.
        /// </summary>
        private void HandleCantExecute(string methodName, bool showError = true)
        {
            if (showError)
            {
                _castPlayerStateHolder.OnErrorReceived(ErrorType.Generic);
            }
                
            _exceptionReportingService.LogCantExecute(ScreenName, methodName);
        }

        /// <summary>
        /// showError gates any display, isFatal picks the fatal or regular error channel, and
        /// logging happens whatever the flags are.
        /// </summary>
        private void HandleError(IError error, string methodName, bool isFatal = false, bool showError = true)
        {
            if (showError)
            {
                if (isFatal)
                {
                    _castPlayerStateHolder.OnFatalErrorReceived(error.Map());
                }
                else
                {
                    _castPlayerStateHolder.OnErrorReceived(error.Map());
                }
            }
            
            _exceptionReportingService.LogCcError(error, ScreenName, methodName);
        }

        private void HandleException(Exception e, string methodName, bool isFatal = false, bool showError = true)
        {
            // Cancellations are never shown as errors, but the log call below still records them.
            if (!(e is TaskCanceledException) && !(e is OperationCanceledException))
            {
                if (showError)
                {
                    if (isFatal)
                    {
                        _castPlayerStateHolder.OnFatalErrorReceived(e.Map());
                    }
                    else
                    {
                        _castPlayerStateHolder.OnErrorReceived(e.Map());
                    }
                }
            }
            
            _exceptionReportingService.LogException(e, ScreenName, methodName, ReportingOrigin.Application);
        }
    }
}
