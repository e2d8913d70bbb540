/*
 * Drives native playback by turning play, stop, pause, resume and seek requests into injected
 * commands, each run against the shared IPlayer. Play records the item and parameters, then
 * dispatches on the item's type to one of five private play methods. Each of those checks
 * CanExecute, runs its command and maps a refusal, a null result or a failed result to an error on
 * the player holder. The native player's MediaPosition stream keeps _latestPosition current, and
 * SeekToPosition uses it to turn an absolute target into a relative forward or backward seek.
 * Thrown exceptions go through HandleException, which reports them and, unless they are
 * cancellations or suppressed, raises a fatal error.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.UseCases.PlayMatchForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using IResult = Bellelin.Player.API.IResult;

namespace DrabeTec.Droid.Player
{
    public class NativePlayerService : INativePlayerService
    {
        /// <summary>
        /// Passed as the screen name in every report, so logged errors can be traced to this
        /// service.
        /// </summary>
        private const string ScreenName = "NativePlayerService";

        /// <summary>
        /// Starts at null. Play pushes each new item before dispatching, so subscribers see it even
        /// if playback then fails, and the argument-less Play replays its current value.
        /// </summary>
        public BehaviorSubject<IPlayableItem> CurrentPlayableItem { get; } = new BehaviorSubject<IPlayableItem>(null);
        /// <summary>
        /// Derived from _latestPosition, so it has whole-millisecond precision; for example, 90500
        /// gives 00:01:30.5.
        /// </summary>
        public TimeSpan CurrentPosition => TimeSpan.FromMilliseconds(_latestPosition);

        private readonly INativePlayerHolderControllable _playerHolder;
        private readonly IPlayer _player;
        private readonly NativePlayer _nativePlayer;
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
        /// Kept from the last Play call so the argument-less Play can replay the item with the same
        /// options.
        /// </summary>
        private IParameters _currentParameters;
        /// <summary>
        /// Milliseconds into the current item. Play resets it to 0 and each MediaPosition value
        /// overwrites it. For channel items it is also set directly after a seek.
        /// </summary>
        private int _latestPosition;

        public NativePlayerService(INativePlayerHolderControllable playerHolder,
                                   IPlayer player,
                                   NativePlayer nativePlayer,
                                   ICommand<PlayChannelCommandOptions, Task<IResult>> playChannelCommand,
                                   ICommand<PlayAiringCommandOptions, Task<IResult>> playAiringCommand,
                                   ICommand<PlayRecordingCommandOptions, Task<IResult>> playRecordingCommand,
                                   IPlayVODsCommand playVODsCommand,
                                   IPlayMatchCommand playMatchCommand,
                                   ICommand<StopPlayingCommandOptions, Task<IResult>> stopPlayingCommand,
                                   ICommand<PausePlayingCommandOptions, Task<IResult>> pausePlayingCommand,
                                   ICommand<ResumePlayingCommandOptions, Task<IResult>> resumePlayingCommand,
                                   ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>> seekForwardPlayingPositionCommand,
                                   ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>> seekBackwardPlayingPositionCommand,
                                   IExceptionReportingService exceptionReportingService)
        {
            _playerHolder = playerHolder;
            _player = player;
            _nativePlayer = nativePlayer;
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

            // Runs at construction so positions are tracked before any seek can be requested.
            InitObservables();
        }

        private void InitObservables()
        {
            // Each reported position is truncated to whole milliseconds, so 2345.6 ms is stored as
            // 2345.
            _nativePlayer.MediaPosition.Subscribe(timespan =>
            {
                _latestPosition = (int)timespan.TotalMilliseconds;
            });
        }

        public async Task Play(IPlayableItem playableItem, IParameters parameters = null)
        {
            // The holder is told to wait for the stream before any command runs, so it enters its
            // waiting state even when the chosen play method fails at once.
            _playerHolder.StartWaitingForStreamToStart();
            CurrentPlayableItem.OnNext(playableItem);
            _currentParameters = parameters;
            // The position is reset so a seek right after starting a new item measures from that
            // item's start, not from where the previous item was.
            _latestPosition = 0;
            // Type patterns never match null, so a null item, or an item of any other type, runs
            // no command. The null checks inside the play methods only matter for direct calls
            // such as the one in GoLive.
            switch (playableItem)
            {
                case MatchPlayableItem matchPlayableItem:
                    {
                        // Match and VOD items hand the caller's parameters to their commands
                        // instead of options built from the item. If the parameters are of another
                        // type, the as cast yields null, and that null is what CanExecute
                        // receives.
                        await PlayMatch(matchPlayableItem, parameters as Parameters).ConfigureAwait(false);
                        break;
                    }
                case ChannelPlayableItem channelPlayableItem:
                    {
                        await PlayChannel(channelPlayableItem).ConfigureAwait(false);
                        break;
                    }
                case AiringPlayableItem airingPlayableItem:
                    {
                        await PlayAiring(airingPlayableItem).ConfigureAwait(false);
                        break;
                    }
                case RecordingPlayableItem recordingPlayableItem:
                    {
                        await PlayRecording(recordingPlayableItem).ConfigureAwait(false);
                        break;
                    }
                case VODPlayableItem vodPlayableItem:
                    {
                        await PlayVOD(vodPlayableItem, parameters as Bellelin.TV.Application.UseCases.PlayVODsForUser.Parameters).ConfigureAwait(false);
                        break;
                    }
            }
        }

        /// <summary>
        /// Replays the current item with the stored parameters after telling the holder a load or
        /// resume is starting. If nothing was played before, Value is null and no command runs.
        /// </summary>
        public async Task Play()
        {
            _playerHolder.OnInitializeStreamLoadOrResume();
            await Play(CurrentPlayableItem.Value, _currentParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds options from the shared player and the channel, then checks CanExecute before
        /// running the command. A null item or a refused execution raises a generic fatal error, a
        /// null or unsuccessful result raises the mapped error, and thrown exceptions go to
        /// HandleException. PlayAiring and PlayRecording follow the same steps with their own
        /// commands.
        /// </summary>
        private async Task PlayChannel(ChannelPlayableItem channelPlayableItem)
        {
            if (channelPlayableItem == null)
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);

                return;
            }

            var parameters = new PlayChannelCommandOptions
            {
                Player = _player as IMediaControllable,
                Channel = channelPlayableItem
            };

            if (!_playChannelCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(PlayChannel));

                return;
            }

            try
            {
                var result = await _playChannelCommand.Execute(parameters).ConfigureAwait(false);
                // A null result counts as a failure; result?.Error then passes null on to both the
                // mapper and the log call.
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(PlayChannel));
                }
            } catch (Exception e)
            {
                HandleException(e, nameof(PlayChannel));
            }
        }

        private async Task PlayAiring(AiringPlayableItem airingPlayableItem)
        {
            if (airingPlayableItem == null)
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);

                return;
            }

            // ResumePlaying is set for airings, as it is for recordings; the channel options set
            // no such flag.
            var parameters = new PlayAiringCommandOptions
            {
                Player = _player as IMediaControllable,
                Airing = airingPlayableItem,
                ResumePlaying = true
            };

            if (!_playAiringCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(PlayAiring));

                return;
            }

            try
            {
                var result = await _playAiringCommand.Execute(parameters).ConfigureAwait(false);
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(PlayAiring));
                }
            } catch (Exception e)
            {
                HandleException(e, nameof(PlayAiring));
            }
        }

        private async Task PlayRecording(RecordingPlayableItem recordingPlayableItem)
        {
            if (recordingPlayableItem == null)
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);

                return;
            }

            var parameters = new PlayRecordingCommandOptions
            {
                Player = _player as IMediaControllable,
                Recording = recordingPlayableItem,
                ResumePlaying = true
            };

            if (!_playRecordingCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(PlayRecording));

                return;
            }

            try
            {
                var result = await _playRecordingCommand.Execute(parameters).ConfigureAwait(false);
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(PlayRecording));
                }
            } catch (Exception e)
            {
                HandleException(e, nameof(PlayRecording));
            }
        }

        private async Task PlayVOD(VODPlayableItem vodPlayableItem, Bellelin.TV.Application.UseCases.PlayVODsForUser.Parameters parameters)
        {
            if (vodPlayableItem == null)
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                return;
            }

            // CanExecute sees only the parameters, not the item, so the item is checked for null
            // first and separately.
            if (!_playVODsCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(PlayVOD));
                return;
            }

            try
            {
                // The awaited value carries the command's IResult in its Result property, and that
                // is checked the same way as the other commands' results.
                var result = (await _playVODsCommand.Execute(parameters).ConfigureAwait(false)).Result;
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(PlayVOD));
                }
            } catch (Exception e)
            {
                HandleException(e, nameof(PlayVOD));
            }
        }

        private async Task PlayMatch(MatchPlayableItem matchPlayableItem, Parameters parameters)
        {
            if (matchPlayableItem == null)
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);

                return;
            }

            if (!_playMatchCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(PlayMatch));

                return;
            }

            try
            {
                var result = (await _playMatchCommand.Execute(parameters).ConfigureAwait(false)).Result;
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(PlayMatch));
                }
            } catch (Exception e)
            {
                HandleException(e, nameof(PlayMatch));
            }
        }

        /// <summary>
        /// Stop failures are logged but never shown to the user. A refused execution only logs, and
        /// exceptions reach HandleException with showError set to false.
        /// </summary>
        public async Task Stop()
        {
            var parameters = new StopPlayingCommandOptions
            {
                Player = _player as IMediaControllable
            };
            if (!_stopPlayingCommand.CanExecute(parameters))
            {
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(Stop));

                return;
            }

            try
            {
                var result = await _stopPlayingCommand.Execute(parameters).ConfigureAwait(false);

                if (result is null || !result.IsSuccessful)
                {
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(Stop));
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(Stop), false);
            }
        }

        /// <summary>
        /// allowErrors decides whether a problem is shown to the user; logging happens in every
        /// case. A refusal or a failed result uses the non-fatal OnErrorReceived, but an exception
        /// goes through HandleException and becomes fatal when allowErrors is true.
        /// </summary>
        public virtual async Task Pause(bool allowErrors)
        {
            var parameters = new PausePlayingCommandOptions
            {
                Player = _player as IPauseControllable
            };
            if (!_pausePlayingCommand.CanExecute(parameters))
            {
                if (allowErrors)
                {
                    _playerHolder.OnErrorReceived(ErrorType.Generic);
                }
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(Pause));

                return;
            }

            try
            {
                var result = await _pausePlayingCommand.Execute(parameters).ConfigureAwait(false);

                if (result is null || !result.IsSuccessful)
                {
                    if (allowErrors)
                    {
                        _playerHolder.OnErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    }
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(Pause));
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(Pause), allowErrors);
            }
        }

        /// <summary>
        /// Signals a load or resume and starts waiting for the stream before the command runs.
        /// Refusal, failure and exceptions are then all treated as fatal, as in the play methods.
        /// </summary>
        public virtual async Task Resume()
        {
            _playerHolder.OnInitializeStreamLoadOrResume();
            _playerHolder.StartWaitingForStreamToStart();

            var parameters = new ResumePlayingCommandOptions
            {
                Player = _player as IPauseControllable
            };
            if (!_resumePlayingCommand.CanExecute(parameters))
            {
                _playerHolder.OnFatalErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(Resume));
                return;
            }

            try
            {
                var result = await _resumePlayingCommand.Execute(parameters).ConfigureAwait(false);
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnFatalErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(Resume));
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(Resume));
            }
        }

        /// <summary>
        /// Converts an absolute target into a relative jump from _latestPosition. At 60000 ms, a
        /// target of 45000 gives a 15000 ms backward seek and a target of 75000 gives a 15000 ms
        /// forward seek. A target equal to the current position gives a zero forward seek.
        /// </summary>
        public async Task SeekToPosition(int position)
        {
            // The started and stopped calls bracket the seek. Because the stopped call is in the
            // finally block, the holder leaves its seeking state even if the seek throws.
            _playerHolder.FrameworkStartedSeeking(position);

            var abs = Math.Abs(_latestPosition - position);

            try
            {
                if (position < _latestPosition)
                {
                    await SeekBackward(abs).ConfigureAwait(false);
                }
                else
                {
                    await SeekForward(abs).ConfigureAwait(false);
                }

                // Channel targets are stored at once. For other items, _latestPosition is only
                // updated by the next MediaPosition value.
                if (_nativePlayer.LastPlayableItem is ChannelPlayableItem)
                {
                    _latestPosition = position;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                _playerHolder.FrameworkStoppedSeeking();
            }
        }

        /// <summary>
        /// The argument is a distance in milliseconds, not a target. A refusal or a failed result
        /// is a non-fatal error. An exception goes through HandleException with its default and
        /// becomes fatal unless it is a cancellation.
        /// </summary>
        private async Task SeekBackward(int position)
        {
            var time = TimeSpan.FromMilliseconds(position);
            var parameters = new SeekBackwardPlayingPositionCommandOptions
            {
                Player = _player as IMediaSeekControllable,
                Position = time
            };
            if (!_seekBackwardPlayingPositionCommand.CanExecute(parameters))
            {
                _playerHolder.OnErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(SeekBackward));

                return;
            }

            try
            {
                var result = await _seekBackwardPlayingPositionCommand.Execute(parameters).ConfigureAwait(false);

                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(SeekBackward));
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(SeekBackward));
            }
        }

        /// <summary>
        /// Same steps as SeekBackward, but with the forward command and a forward distance.
        /// </summary>
        private async Task SeekForward(int position)
        {
            var time = TimeSpan.FromMilliseconds(position);
            var parameters = new SeekForwardPlayingPositionCommandOptions
            {
                Player = _player as IMediaSeekControllable,
                Position = time
            };
            if (!_seekForwardPlayingPositionCommand.CanExecute(parameters))
            {
                _playerHolder.OnErrorReceived(ErrorType.Generic);
                _exceptionReportingService.LogCantExecute(ScreenName, nameof(SeekForward));

                return;
            }

            try
            {
                var result = await _seekForwardPlayingPositionCommand.Execute(parameters).ConfigureAwait(false);
                if (result is null || !result.IsSuccessful)
                {
                    _playerHolder.OnErrorReceived(Mappers.ErrorMapper.Map(result?.Error));
                    _exceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(SeekForward));
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(SeekForward));
            }
        }

        /// <summary>
        /// Reports a seek to the time elapsed in the current airing, then restarts the last channel
        /// through PlayChannel. For example, 25 minutes gives 1500000 ms; a missing airing or
        /// progress gives 0. Play is bypassed here, so CurrentPlayableItem and _latestPosition are
        /// left as they were.
        /// </summary>
        public async Task GoLive()
        {
            int position = (int)TimeSpan.FromMinutes((ulong)(_nativePlayer.LastChannelPlayableItem.DecoratedObject
                                                                      ?.CurrentAiring
                                                                      ?.MinutesProgressed ?? 0)).TotalMilliseconds;
            _playerHolder.FrameworkStartedSeeking(position);
            await PlayChannel(_nativePlayer.LastChannelPlayableItem).ConfigureAwait(false);
            _playerHolder.FrameworkStoppedSeeking();
        }

        public Task VolumeUp()
        {
            return Task.CompletedTask;
        }

        public Task VolumeDown()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Cancellation exceptions are never shown, so a cancelled command does not end playback
        /// with an error. Every exception, cancellations included, is reported with the method name
        /// and an Application origin.
        /// </summary>
        private void HandleException(Exception e, string methodName, bool showError = true)
        {
            if (!(e is TaskCanceledException) && !(e is OperationCanceledException) && showError)
            {
                _playerHolder.OnFatalErrorReceived(Mappers.ExceptionMapper.Map(e));
            }
            _exceptionReportingService.LogException(e, ScreenName, methodName, ReportingOrigin.Application);
        }

    }
}
