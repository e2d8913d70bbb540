/*
 * Plays a downloaded VOD on the device through the download detail view model rather than through
 * a play command of its own. SetDownloadRequestAndVodVariant stores the request and variant,
 * points the view model at the current player and request, loads its data, and tells the listener
 * the length and any valid watched progress. Play and Resume then re-target the player and run the
 * view model's target-player commands through ExecutePlaybackCommand, which turns results into UI
 * state or display errors. ReloadAndPlay replays the stored pair, so setup must run first.
 */
using Bellelin.API;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Mappers;
using DrabeTec.Droid.Player.Duvel.ViewModels;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Reporting;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;using Mobi.Valrora.Bellelin.Pxtvui.Utils;

using Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;
using Bellelin.TV.DataModel.EnumTypes;

using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;

using DrabeTec.Droid.Player.Duvel.ViewModels;
using System;
using System.Threading.Tasks;
using IResult = Bellelin.Player.API.IResult;
using IExceptionReportingService = DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService;

namespace DrabeTec.Droid.Player.Duvel {
    public class VodDownloadPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, IDownloadPlayerServiceEventListener>, IDownloadPlayerService<TUIPlayer> {
        #region Fields
        /// <summary>
        /// Set only by SetDownloadRequestAndVodVariant and reused by ReloadAndPlay; Play also reads
        /// the variant for its saved position.
        /// </summary>
        private Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequest? _DownloadRequest;
        private Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODVariant? _VodVariant;
        #endregion

        private const string ServiceNameString = nameof(VodDownloadPlayerService<TUIPlayer>);

        public VodDownloadPlayerService(IPlayer player, IExceptionReportingService exceptionReportingService,  IContextualCommand<PlayVODVariantCommandOptions, IResult> playVodVariantCommand,  IContextualCommand<PausePlayingCommandOptions, IResult> pausePlayingCommand,  Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions> pausePlayingExecutionCapable,  IContextualCommand<StopPlayingCommandOptions, IResult> stopPlayingCommand,  Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions> stopPlayingExecutionCapable,  IContextualCommand<ResumePlayingCommandOptions, IResult> resumePlayingCommand,  Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions> resumePlayingExecutionCapable,  IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> seekForwardPlayingPositionCommand,  Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions> seekForwardPlayingPositionExecutionCapable,  IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> seekBackwardPlayingPositionCommand,  Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> seekBackwardPlayingPositionExecutionCapable, ICastService castService, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider, IPlayerEventReporter playerEventReporter, Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel vodDownloadRequestDetailViewModel) : base(player, exceptionReportingService, pausePlayingCommand, pausePlayingExecutionCapable, stopPlayingCommand, stopPlayingExecutionCapable, resumePlayingCommand, resumePlayingExecutionCapable, seekForwardPlayingPositionCommand, seekForwardPlayingPositionExecutionCapable, seekBackwardPlayingPositionCommand, seekBackwardPlayingPositionExecutionCapable, castService, networkInformationReadOnlyProvider, playerEventReporter) {
            // Both dependencies are checked here, so a null argument fails construction instead of
            // a later playback call.
            PlayVODVariantCommand = playVodVariantCommand ?? throw new ArgumentNullException(nameof(playVodVariantCommand));
            CCVodDownloadRequestDetailViewModel = vodDownloadRequestDetailViewModel ?? throw new ArgumentNullException(nameof(vodDownloadRequestDetailViewModel));
        }

        protected IContextualCommand<PlayVODVariantCommandOptions, IResult> PlayVODVariantCommand { get; }
        protected Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel CCVodDownloadRequestDetailViewModel { get; }


        #region Overrides
        protected override string ServiceName => ServiceNameString;
        protected override void OnPlayPressed() {
            // Downloads are not cast: while a cast session is connected or still connecting, the
            // listener gets a thumbnail without controls plus the DTGChromecastNotSupported error,
            // and base play handling is skipped.
            if(CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected || CastService?.CurrentConnectionState?.Value == CastConnectionState.Connecting) {
                PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
                PlayerServiceEventListener?.OnPlayerError(DisplayError.DTGChromecastNotSupported);
                return;
            }
            base.OnPlayPressed();
        }

        public override void ReloadAndPlay() {
            // Re-runs setup with the stored request and variant, which re-targets the current
            // player, reloads the view model and re-sends length and progress; playback itself is
            // not started here.
            SetDownloadRequestAndVodVariant(_DownloadRequest, _VodVariant);
        }

        protected override async Task Play() {

            // Only variants that persist a viewing position set a start position, and a stored
            // null becomes zero so playback starts from the beginning. Other variants leave the UI
            // player's start position unchanged.
            if(_VodVariant is PersistentLastViewedPositionVODVariant persistentLastViewedPositionVODVariant) {
                TimeSpan? lastViewedPosition = await persistentLastViewedPositionVODVariant.GetLastViewedPosition().ConfigureAwait(false);
                UIPlayer?.SetStartPosition(lastViewedPosition ?? TimeSpan.Zero);
            }

            // Re-targeting just before the command means it acts on whatever GetCurrentPlayer
            // returns now, not the player captured during setup.
            TargetDownloadPlayer();
            await ExecutePlaybackCommand(CCVodDownloadRequestDetailViewModel?.PlayOnTargetPlayerCommand, "Play", "Unable to start playout of download.").ConfigureAwait(false);
        }

        protected override async Task Resume() {
            TargetDownloadPlayer();

            await ExecutePlaybackCommand(CCVodDownloadRequestDetailViewModel?.ResumePlayOnTargetPlayerCommand, "Resume", "Unable to resume playout of download.").ConfigureAwait(false);
        }

        #region Custom Methods
        /// <summary>
        /// A null command, or one that cannot execute, is only logged, with no listener callback. A
        /// null result counts as success and raises Playing. Any other result is logged, left as a
        /// breadcrumb, reported as an exception and mapped to a display error for the listener.
        /// </summary>
        private async Task ExecutePlaybackCommand(IExecutionCapableCommand<IError>?playerCommand, string functionName, string errorDescription) {
            if(playerCommand?.CanExecute == true) {
                var result = await playerCommand.Execute().ConfigureAwait(false);
                if(result == null) {
                    RaisePlaybackStateUpdate(UIPlayerState.Playing);
                }
                else {
                    Exception? exception;
                    // For IError<Exception> the inner exception is reported, and the message and
                    // entry point are appended directly. For example, message M at entry point P
                    // turns the play description into "Unable to start playout of download.M at
                    // P".
                    if(result is IError<Exception> exceptionError)
                    {
                        exception = exceptionError.ErrorInfo.InnerException;
                        errorDescription += exceptionError.ErrorInfo.Message + " at " + exceptionError.EntryPoint;
                    }
                    else
                    {
                        exception = result.Exception;
                    }
                    Android.Util.Log.Error(functionName, $"{errorDescription} {exception}");
                    ExceptionReportingService.LeaveBreadcrumb(errorDescription);
                    ExceptionReportingService.LogException(exception, nameof(VodPlayerService<TUIPlayer>), functionName, ReportingOrigin.CURRENT);
                    PlayerServiceEventListener?.OnPlayerError(ViewModelErrorToDisplayErrorMapper.Map(result));
                }
            }
            else {
                Android.Util.Log.Error(functionName, errorDescription);
            }
        }

        private void TargetDownloadPlayer() {
            // The listener gets General and nothing is targeted. Callers still go on to
            // ExecutePlaybackCommand, which then finds no command and only logs.
            if(CCVodDownloadRequestDetailViewModel is null) {
                PlayerServiceEventListener?.OnPlayerError(DisplayError.General);
                return;
            }

            CCVodDownloadRequestDetailViewModel.TargetPlayer = GetCurrentPlayer() as IMediaControllable;
        }

        protected virtual Task SetDownloadRequestAndVodVariant(IVodDownloadRequest downloadRequest, IVODVariant vodVariant) {
            // Stored before anything else so ReloadAndPlay can repeat this call with the same
            // pair.
            _DownloadRequest = downloadRequest;
            _VodVariant = vodVariant;

            Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel CCDetailViewModel = CCVodDownloadRequestDetailViewModel;
            CCDetailViewModel.TargetPlayer = GetCurrentPlayer() as IMediaControllable;
            // downloadRequest is dereferenced here without a check, so it must not be null.
            CCDetailViewModel.DownloadRequestIdentifier = _DownloadRequest.VodDownloadRequest.Identifier;

            // LoadData runs even when no listener is attached; only the notifications below depend
            // on one.
            CCDetailViewModel.LoadData();

            if(PlayerServiceEventListener == null) {
                return Task.CompletedTask;
            }

            IDownloadPlayerServiceEventListener listener = PlayerServiceEventListener;
            // A missing duration is reported as zero length.
            listener.OnVideoLength(_VodVariant.Duration ?? TimeSpan.FromSeconds(0));
            TimeSpan? watchedProgress = _VodVariant.WatchedProgress;
            DateTime? downloadRequestEndDateTime = downloadRequest?.ValidUntil;

            if(watchedProgress != null) {
                // Progress is shown only when it is above zero and the request has a ValidUntil
                // that has not passed. For example, 90 s watched on a request valid until tomorrow
                // shows ThumbnailAndProgress at 00:01:30 and marks the item as already played. 0
                // s, a missing end date or a past end date leaves the listener with just the
                // length.
                if(watchedProgress.Value.TotalMilliseconds > 0 && downloadRequestEndDateTime != null && !DateUtils.IsInThePast(downloadRequestEndDateTime.Value.ToJavaDate())) {
                    AlreadyPlayedOnce = true;
                    listener.OnNewPlayerState(UIPlayerState.ThumbnailAndProgress);
                    listener.OnNewElapsedTime(watchedProgress.Value);
                }
            }

            return Task.CompletedTask;
        }
        #endregion

        /// <summary>
        /// The interface call forwards to the protected virtual method so subclasses can override
        /// setup.
        /// </summary>
        Task IDownloadPlayerService<TUIPlayer>.SetDownloadRequestAndVodVariant(IVodDownloadRequest downloadRequest, IVODVariant vodVariant) => SetDownloadRequestAndVodVariant(downloadRequest, vodVariant);
        #endregion
    }
}
