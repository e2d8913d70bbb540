/*
 * Adapts a native player, reached through a holder interface, to the reactive player contracts.
 * Commands go to the holder, and the holder reports back through SetStreamState and
 * SetCurrentPosition, which republish the reports on behavior subjects and work out which commands
 * are allowed. Load, Play and Stop return tasks that finish when the stream-state subject reaches
 * a matching state, so they depend on SetStreamState being called after the holder acts. Load also
 * sets video length, live flags and stream info for each kind of item, and for channels it follows
 * current-airing changes. A one-second timer pushes the live position while media is Playing.
 */
using System;
using System.ComponentModel;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.PlayerIntegration.PlayableItems;

namespace DrabeTec.Droid.Player
{
    public class NativePlayer : IPlayer,
        IMediaControllable,
        IPauseControllable,
        IMediaPositionControllable,
        IMediaStateRetrievable,
        IMediaPositionRetrievable,
        IVisualStateRetrievable
    {
        private readonly IConverter<IPlayableItem, Uri> _uriConverter;
        private readonly INativePlayerHolderControllable _playerHolder;
        private readonly ITimeService _timeService;
        private readonly IExceptionReportingService _exceptionReportingService;
        /// <summary>
        /// Starts in the constructor with no delay and fires every 1000 ms on a thread-pool thread.
        /// The field keeps the timer referenced for the player's lifetime.
        /// </summary>
        private readonly Timer _timer;

        /// <summary>
        /// Each subject hands its latest value to a new subscriber as soon as it subscribes. The
        /// waiting logic in Load, Play and Stop relies on this.
        /// </summary>
        private readonly BehaviorSubject<IPlayableItem>
            _loadedItem = new BehaviorSubject<IPlayableItem>(null);

        private readonly BehaviorSubject<bool>
            _isPlayAllowed = new BehaviorSubject<bool>(false);

        private readonly BehaviorSubject<bool>
            _isStopAllowed = new BehaviorSubject<bool>(false);

        private readonly BehaviorSubject<bool>
            _isPauseAllowed = new BehaviorSubject<bool>(false);

        private readonly BehaviorSubject<bool>
            _isResumeAllowed = new BehaviorSubject<bool>(false);

        private readonly BehaviorSubject<bool>
            _isSetPositionAllowed = new BehaviorSubject<bool>(false);

        /// <summary>
        /// Starts as null, so PublishLiveTimeAsync does nothing until a state that maps to Playing
        /// arrives.
        /// </summary>
        private readonly BehaviorSubject<MediaState>
            _mediaState = new BehaviorSubject<MediaState>(null);

        private readonly BehaviorSubject<TimeSpan>
            _mediaPosition = new BehaviorSubject<TimeSpan>(TimeSpan.Zero);

        private readonly BehaviorSubject<bool>
            _isFullScreen = new BehaviorSubject<bool>(false);

        /// <summary>
        /// Null means no state has been reported yet, and Stop treats that as already stopped.
        /// </summary>
        private readonly BehaviorSubject<StreamState>
            _streamState = new BehaviorSubject<StreamState>(null);

        /// <summary>
        /// At most one of these two is set after Load: the channel for channel items, the airing
        /// for airing items. Both are null for every other item. The timer uses them to find the
        /// channel whose live position to publish.
        /// </summary>
        private IChannel _playingChannel;
        private IAiring _playingAiring;

        public IObservable<IPlayableItem> LoadedItem => _loadedItem;
        public IObservable<bool> IsPlayAllowed => _isPlayAllowed;
        public IObservable<bool> IsStopAllowed => _isStopAllowed;
        public IObservable<bool> IsPauseAllowed => _isPauseAllowed;
        public IObservable<bool> IsResumeAllowed => _isResumeAllowed;
        public IObservable<bool> IsSetPositionAllowed => _isSetPositionAllowed;
        public IObservable<MediaState> MediaState => _mediaState;
        public IObservable<TimeSpan> MediaPosition => _mediaPosition;
        public IObservable<bool> IsFullscreen => _isFullScreen;
        /// <summary>
        /// Updated only when a channel item is loaded. Stop and loads of other kinds leave it as it
        /// was.
        /// </summary>
        public ChannelPlayableItem LastChannelPlayableItem { get; private set; }

        /// <summary>
        /// Holds the item inside the streaming-session wrapper, not the wrapper itself. It is set
        /// only for wrapped items.
        /// </summary>
        public IPlayableItem LastPlayableItem { get; private set; }

        public NativePlayer(IConverter<IPlayableItem, Uri> uriConverter,
            INativePlayerHolderControllable playerHolder,
            ITimeService timeService,
            IExceptionReportingService exceptionReportingService)
        {
            _uriConverter = uriConverter;
            _playerHolder = playerHolder;
            _timeService = timeService;
            _exceptionReportingService = exceptionReportingService;
            _timer = new Timer(TimerCallback, null, 0, 1000);
        }

        public Task<IResult> Load(IPlayableItem playableItem)
        {
            // Detaches from the previous channel, so its airing changes no longer drive the holder
            // once another item is loaded.
            if (_playingChannel != null)
            {
                _playingChannel.PropertyChanged -= PlayingChannelOnPropertyChanged;
            }

            _playingChannel = null;
            _playingAiring = null;

            // Published before the type switch, so subscribers see every item, including ones that
            // are not streaming-session items.
            _loadedItem.OnNext(playableItem);

            // Only streaming-session items get length, live and stream-info setup. Any other item
            // goes straight to the URI load below.
            if (playableItem is StreamingSessionPlayableItem streamingSessionPlayableItem)
            {
                LastPlayableItem = streamingSessionPlayableItem.DecoratedObject;

                switch (streamingSessionPlayableItem.DecoratedObject)
                {
                    case ChannelPlayableItem decoratedObject:
                        LastChannelPlayableItem = decoratedObject;
                        _playingChannel = decoratedObject.DecoratedObject;
                        _playingChannel.PropertyChanged += PlayingChannelOnPropertyChanged;

                        // Sets length and live position from the channel's current airing. This
                        // throws nothing: failures are reported as fatal errors inside
                        // UpdateChannelPosition.
                        UpdateChannelPosition();
                        UpdateChannelZenrotraOptions();
                        ZenrotraOptions.SetIsLive(true);
                        break;

                    case RecordingPlayableItem recordingPlayableItem:
                        var recordingDetails = recordingPlayableItem.DecoratedObject;
                        var progress = recordingDetails.RuntimeMilliseconds;

                        _playerHolder.SetVideoLength(System.Convert.ToInt32(progress));
                        _playerHolder.SetVideoIsLive(false);
                        _playerHolder.SetCurrentAiringIsLiveAiring(false);
                        _playerHolder.SetReplayEnabled(true);
            
                        ZenrotraOptions.SetStreamInfo(
                            recordingDetails.Airing?.Channel?.Id,
                            recordingDetails.Airing?.Channel?.Name,
                            recordingDetails.Airing?.Program?.Id,
                            ContentType.Recording
                        );
                        ZenrotraOptions.SetIsLive(false);
                        break;

                    case AiringPlayableItem airingPlayableItem:
                        _playingAiring = airingPlayableItem.DecoratedObject;
                        // Despite its name, start holds the airing's length. For example, an
                        // airing from 20:00 to 21:30 gives 5,400,000 ms as the video length.
                        var start = _playingAiring.End - _playingAiring.Start;
                        var airingTotalMilliseconds = System.Convert.ToInt32(start.TotalMilliseconds);

                        _playerHolder.SetVideoLength(System.Convert.ToInt32(airingTotalMilliseconds));
                        _playerHolder.SetVideoIsLive(false);
                        // Uses reference equality to decide whether the airing being played is the
                        // one now on air. PublishLiveTimeAsync refreshes the same flag on every
                        // tick.
                        _playerHolder.SetCurrentAiringIsLiveAiring(_playingAiring == _playingAiring.Channel.CurrentAiring);
                        _playerHolder.SetReplayEnabled(_playingAiring.Channel.IsReplayEnabled);
                        
                        ZenrotraOptions.SetStreamInfo(
                            _playingAiring.Channel?.Id,
                            _playingAiring.Channel?.Name,
                            _playingAiring?.Program?.Id,
                            ContentType.Airing
                        );
                        ZenrotraOptions.SetIsLive(false);
                        break;

                    // VOD items carry no channel, so only the VOD id is passed as stream info.
                    case VODPlayableItem vodPlayableItem:
                        var vodDetails = vodPlayableItem.DecoratedObject;
                        var vodTransitionTime = vodDetails.Duration;
                        var vodTotalMilliseconds = System.Convert.ToInt32(vodTransitionTime.TotalMilliseconds);

                        _playerHolder.SetVideoLength(System.Convert.ToInt32(vodTotalMilliseconds));
                        _playerHolder.SetVideoIsLive(false);
                        _playerHolder.SetCurrentAiringIsLiveAiring(false);
                        _playerHolder.SetReplayEnabled(true);
            
                        ZenrotraOptions.SetStreamInfo(
                            null,
                            null,
                            vodDetails.Id,
                            ContentType.Vod
                        );
                        ZenrotraOptions.SetIsLive(false);
                        break;
                }
            }

            // The converter produces the stream URI for the item, and the holder receives its
            // absolute string form.
            var playableItemString = _uriConverter.Convert(playableItem);
            _playerHolder.Load(playableItemString.AbsoluteUri);

            // The task finishes with a plain Result on Opened and also on either error state, so
            // callers cannot tell an error from a success by the result. If the subject completes
            // or errors, the task is cancelled.
            var tcs = new TaskCompletionSource<IResult>();

            // Declared before Subscribe so the callbacks can dispose their own subscription. The
            // ?. covers the case where the replayed current value, such as an Opened left from the
            // last item, fires the callback before Subscribe has returned.
            IDisposable disposable = null;
            disposable = _streamState.Subscribe(new Observer<StreamState>(streamState =>
                    {
                        if (streamState == StreamState.Opened
                            || streamState == StreamState.ErrorGeneral
                            || streamState == StreamState.ErrorEncoding)
                        {
                            tcs.TrySetResult(new Result());
                            disposable?.Dispose();
                        }
                    },
                    () =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    },
                    exception =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    }));

            return tcs.Task;
        }

        private void PlayingChannelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only when the tracked channel changes its CurrentAiring. Events from a
            // channel no longer tracked, and other property changes, are ignored.
            if (sender is IChannel channel
                && channel == _playingChannel
                && e.PropertyName == nameof(IChannel.CurrentAiring))
            {
                UpdateChannelPosition();
                UpdateChannelZenrotraOptions();
            }
        }

        private void UpdateChannelPosition()
        {
            // Any exception here, for example a null CurrentAiring, is logged and passed to the
            // holder as a mapped fatal error instead of being thrown to Load or to the event
            // raiser.
            try
            {
                var currentAiring = _playingChannel.CurrentAiring;

                // Update total progress bar
                var duration = currentAiring.End - currentAiring.Start;
                var totalMilliseconds = System.Convert.ToInt32(duration.TotalMilliseconds);
                _playerHolder.SetVideoLength(totalMilliseconds);
                _playerHolder.SetVideoIsLive(true);
                _playerHolder.SetCurrentAiringIsLiveAiring(true);
                // Gives a first estimate from the airing's progress, for example 12.5 minutes
                // becomes 750,000 ms. PublishLiveTimeAsync then refines it from the time service.
                _playerHolder.SetVideoLivePosition(
                    (int) TimeSpan.FromMinutes(currentAiring.MinutesProgressed).TotalMilliseconds);
                _playerHolder.SetReplayEnabled(_playingChannel.IsReplayEnabled);
                // The returned task is not awaited, so the refined position arrives later.
                PublishLiveTimeAsync();
            }
            catch (Exception exception)
            {
                _exceptionReportingService.LogException(exception);
                _playerHolder.OnFatalErrorReceived(ExceptionMapper.Map(exception));
            }
        }

        private void UpdateChannelZenrotraOptions()
        {
            ZenrotraOptions.SetStreamInfo(
                _playingChannel.Id,
                _playingChannel.Name,
                _playingChannel.CurrentAiring?.Program?.Id,
                ContentType.Channel
            );
        }

        private void TimerCallback(object obj)
        {
            PublishLiveTimeAsync();
        }

        /// <summary>
        /// Returns an already-finished task unless media is Playing and a channel can be found,
        /// either the tracked channel or the channel of the tracked airing. Otherwise it sets the
        /// live position to the time service's current time minus the current airing's start. For
        /// example, 20:45 minus 20:00 gives 2,700,000 ms.
        /// </summary>
        private Task PublishLiveTimeAsync()
        {
            if (_mediaState.Value == Bellelin.Player.API.MediaState.Playing)
            {
                try
                {
                    IChannel channel = null;
                    if (_playingChannel != null)
                    {
                        channel = _playingChannel;
                    }
                    else if (_playingAiring != null)
                    {
                        channel = _playingAiring.Channel;
                        // Re-checked on every tick, so playback of an airing notices when that
                        // airing becomes, or stops being, the channel's current one.
                        _playerHolder.SetCurrentAiringIsLiveAiring(channel.CurrentAiring == _playingAiring);
                    }

                    if (channel != null)
                    {
                        var tcs = new TaskCompletionSource<bool>();

                        // Captured before the time request, so the position is measured against
                        // the airing that was current when the tick started.
                        var airing = channel.CurrentAiring;
                        var task = _timeService.GetCurrentTime();
                        // The first callback sets the position and yields true. The second yields
                        // false without touching the holder.
                        tcs.ContinueTask(task, () =>
                            {
                                var progress = task.Result - airing.Start;
                                _playerHolder.SetVideoLivePosition(System.Convert.ToInt32(progress.TotalMilliseconds));
                                tcs.TrySetResult(true);
                            },
                            () => tcs.TrySetResult(false),
                            null);

                        return tcs.Task;
                    }
                }
                catch (Exception exception)
                {
                    _exceptionReportingService.LogException(exception, nameof(NativePlayer),
                        nameof(PublishLiveTimeAsync));
                    _playerHolder.OnFatalErrorReceived(ExceptionMapper.Map(exception));
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Finishes on Playing or ErrorEncoding. Each Opened seen while waiting sends Play to the
        /// holder again, so a Play issued while the stream was still opening is repeated once it
        /// opens.
        /// </summary>
        public Task<IResult> Play()
        {
            _playerHolder.Play();

            var tcs = new TaskCompletionSource<IResult>();

            IDisposable disposable = null;
            disposable = _streamState.Subscribe(new Observer<StreamState>(streamState =>
                    {
                        if (streamState == StreamState.Playing
                                    || streamState == StreamState.ErrorEncoding)
                        {
                            tcs.TrySetResult(new Result());
                            disposable?.Dispose();
                        }
                        else if (streamState == StreamState.Opened)
                        {
                            _playerHolder.Play();
                        }
                    },
                    () =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    },
                    exception =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    }));

            // A stream that is already Playing finishes the task at once.
            if (_streamState.Value == StreamState.Playing)
            {
                tcs.TrySetResult(new Result());
                disposable?.Dispose();
            }

            return tcs.Task;
        }

        public Task<IResult> Stop()
        {
            var tcs = new TaskCompletionSource<IResult>();

            // Clears the loaded item before stopping, so subscribers see no item even while the
            // stop is still pending.
            _loadedItem.OnNext(null);

            _playerHolder.Stop();

            // Null, Stopped, None and ErrorGeneral count as already stopped, and success is
            // returned without waiting. Any other state waits for Stopped or None.
            if (_streamState.Value == null
                || _streamState.Value == StreamState.Stopped
                || _streamState.Value == StreamState.None
                || _streamState.Value == StreamState.ErrorGeneral)
            {
                return GetSuccesfulTask();
            }

            IDisposable disposable = null;
            disposable = _streamState.Subscribe(new Observer<StreamState>(streamState =>
                    {
                        if (streamState == StreamState.Stopped
                            || streamState == StreamState.None)
                        {
                            tcs.TrySetResult(new Result());
                            disposable?.Dispose();
                        }
                    },
                    () =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    },
                    exception =>
                    {
                        tcs.TrySetCanceled();
                        disposable?.Dispose();
                    }));

            return tcs.Task;
        }

        /// <summary>
        /// Pause, Resume and SetPosition pass the command to the holder and report success at once,
        /// without waiting for a state change.
        /// </summary>
        public Task<IResult> Pause()
        {
            _playerHolder.Pause();

            return GetSuccesfulTask();
        }

        public Task<IResult> Resume()
        {
            _playerHolder.Resume();

            return GetSuccesfulTask();
        }

        public Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            // The cast drops fractions of a millisecond, so 1.75 ms is sent as 1.
            _playerHolder.SeekToPosition((int) timeSpan.TotalMilliseconds);

            return GetSuccesfulTask();
        }

        public virtual void SetIsFullscreen(bool isFullscreen)
            => _isFullScreen.OnNext(isFullscreen);

        /// <summary>
        /// Unknown is dropped entirely. Every other state enables Stop and sets the play, pause,
        /// resume and seek flags as follows. States not listed below leave those four flags as they
        /// were.
        /// </summary>
        public virtual void SetStreamState(StreamState streamState)
        {
            if (streamState == StreamState.Unknown)
                return;

            _isStopAllowed.OnNext(true);

            if (StreamState.Playing == streamState)
            {
                _isPlayAllowed.OnNext(false);
                _isPauseAllowed.OnNext(true);
                _isResumeAllowed.OnNext(false);
                _isSetPositionAllowed.OnNext(true);
            }
            else if (StreamState.Paused == streamState || StreamState.Opened == streamState)
            {
                _isPlayAllowed.OnNext(false);
                _isPauseAllowed.OnNext(false);
                _isResumeAllowed.OnNext(true);
                _isSetPositionAllowed.OnNext(true);
            }
            else if (StreamState.Stopped == streamState)
            {
                _isPlayAllowed.OnNext(true);
                _isPauseAllowed.OnNext(false);
                _isResumeAllowed.OnNext(false);
                _isSetPositionAllowed.OnNext(false);
            }
            else if (StreamState.Buffering == streamState)
            {
                _isPlayAllowed.OnNext(false);
                _isPauseAllowed.OnNext(false);
                _isResumeAllowed.OnNext(false);
                _isSetPositionAllowed.OnNext(true);
            }

            // Republished only on change, so repeated reports of one state do not reach waiting
            // tasks again.
            if (streamState != _streamState.Value)
            {
                _streamState.OnNext(streamState);
            }

            // Stopped is published only after a real media state, not Undefined and not Stopped,
            // so the first report does not announce a stop. Undefined is never published.
            var oldMediaState = _mediaState.Value;
            var mediaState = StreamStateToMediaStateMapper.Map(streamState);
            if (mediaState == Bellelin.Player.API.MediaState.Stopped)
            {
                if (oldMediaState != null
                    && oldMediaState != Bellelin.Player.API.MediaState.Undefined
                    && oldMediaState != Bellelin.Player.API.MediaState.Stopped)
                {
                    _mediaState.OnNext(mediaState);
                }
            }
            else if (mediaState != Bellelin.Player.API.MediaState.Undefined)
            {
                _mediaState.OnNext(mediaState);
            }
        }

        /// <summary>
        /// The holder reports the position in milliseconds.
        /// </summary>
        public virtual void SetCurrentPosition(int position)
        {
            var timeSpan = TimeSpan.FromMilliseconds(position);
            _mediaPosition.OnNext(timeSpan);
        }

        /// <summary>
        /// Gives callers a finished task holding a Result with no error.
        /// </summary>
        private Task<IResult> GetSuccesfulTask()
        {
            return Task.FromResult((IResult) new Result());
        }
    }
}
