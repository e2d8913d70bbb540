/*
 * Plays a recording in two stages. Loading converts the recording into a playable item and reports
 * its length. Playing then runs the play command from the last viewed position. The two stages
 * share the stored recording and item, so Play uses whatever the last successful load stored, and
 * ReloadAndPlay repeats both stages with the last recording given. The base receives the pause,
 * stop, resume, seek, cast and reporting dependencies; this class keeps only the converter and the
 * play command with its execution check.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Services.Cast;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using Boolean = Java.Lang.Boolean;

namespace DrabeTec.Droid.Player.Duvel
{
    public class RecordingPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, IPlayerServiceEventListener>, IRecordingPlayerService<TUIPlayer>
    {
        private const string ServiceNameString = "RecordingPlayerService";

        /// <summary>
        /// Set only by a successful load, so after a failed load it still holds the previous item.
        /// </summary>
        private RecordingPlayableItem _PlayableItem;
        /// <summary>
        /// Set on every load attempt before conversion, even one that fails, and reused by
        /// ReloadAndPlay.
        /// </summary>
        private IRecording _Recording;

        /// <summary>
        /// All three are assigned only in the constructor, which rejects null for each.
        /// </summary>
        protected virtual IConverter<IRecording, IPlayableItem> RecordingToPlayableItemConverter { get; private set; }
        protected virtual IExecutionCapable<PlayRecordingCommandOptions> PlayCommandExecutionCapable { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayRecordingCommandOptions, IResult> PlayCommand { get; private set; }

        /// <summary>
        /// Only the three recording-specific dependencies are null-checked here; the rest go to the
        /// base unchanged.
        /// </summary>
        public RecordingPlayerService(
            IPlayer player,
            IExecutionCapable<PlayRecordingCommandOptions> playCommandExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayRecordingCommandOptions, IResult> playCommand,
            IConverter<IRecording, IPlayableItem> recordingToPlayableItemConverter,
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
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            IPlayerEventReporter playerEventReporter)
            : base(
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
            PlayCommandExecutionCapable = playCommandExecutionCapable ?? throw new ArgumentNullException(nameof(playCommandExecutionCapable));
            PlayCommand = playCommand ?? throw new ArgumentNullException(nameof(playCommand));
            RecordingToPlayableItemConverter = recordingToPlayableItemConverter ?? throw new ArgumentNullException(nameof(recordingToPlayableItemConverter));
        }

        /// <summary>
        /// Both interface members delegate to protected virtual methods, so a subclass can change
        /// loading without reimplementing the interface.
        /// </summary>
        Task IRecordingPlayerService<TUIPlayer>.LoadItemToPlay(IRecording recording)
        {
            return LoadAndPlayRecording(recording);
        }

        bool IRecordingPlayerService<TUIPlayer>.LoadItem(IRecording recording)
        {
            return LoadRecording(recording);
        }

        protected virtual bool LoadRecording(IRecording recording)
        {
            _Recording = recording;

            // The as-cast yields null both when the converter returns null and when it returns
            // another kind of playable item; both count as a failed load.
            var convertedItem = RecordingToPlayableItemConverter.Convert(recording) as RecordingPlayableItem;

            if (convertedItem is null)
            {
                // The message names LoadAndPlayRecording even when the call came through LoadItem.
                HandleCantExecute($"{nameof(LoadAndPlayRecording)} cannot execute because {nameof(convertedItem)} is null.", true, DisplayError.General);
                return false;
            }

            _PlayableItem = convertedItem;

            // Length comes from the recording's runtime, e.g. 5,400,000 ms reports 1:30:00; a
            // missing value reports zero.
            PlayerServiceEventListener?.OnVideoLength(TimeSpan.FromMilliseconds(recording?.RuntimeMilliseconds ?? 0));

            return true;
        }

        protected virtual async Task LoadAndPlayRecording(IRecording recording)
        {
            var recordingLoaded = LoadRecording(recording);

            // Play runs only after a successful load; on failure LoadRecording has already called
            // HandleCantExecute.
            if (recordingLoaded)
            {
                await Play().ConfigureAwait(false);
            }
        }

        protected override string ServiceName => ServiceNameString;

        protected override async Task Play()
        {
            // Player is null when the current player is not IMediaControllable.
            var options = new PlayRecordingCommandOptions
            {
                Player = GetCurrentPlayer() as IMediaControllable,
                Recording = _PlayableItem,
                ResumePlaying = true
            };

            // The execution check runs before anything is awaited, so a refused play returns
            // without touching the UI player.
            if (PlayCommandExecutionCapable.CanExecute(options) == false)
            {
                HandleCantExecute("PlayRecording", true, DisplayError.General);
                return;
            }

            try
            {
                // Reading the last viewed position sits inside the try, so a failure there is
                // handled the same way as a failed command.
                var lastViewedPosition = await _PlayableItem.DecoratedObject.GetLastViewedPosition().ConfigureAwait(false);

                // The start position is set before the command executes so that playback begins
                // there; with no saved position it starts at zero.
                UIPlayer?.SetStartPosition(lastViewedPosition ?? TimeSpan.Zero);

                var result = await PlayCommand.Execute(options).ConfigureAwait(false);

                // A null result is treated the same as an unsuccessful one.
                if (result?.IsSuccessful != true)
                {
                    HandleCCResultWithError(result, "PlayRecording", true);
                }
                else
                {
                    IsPaused = false;
                    RaisePlaybackStateUpdate(UIPlayerState.Playing);
                }
            }
            catch (Exception e)
            {
                HandleException(e, "PlayRecording", true, DisplayError.General);
            }
        }

        public override void ReloadAndPlay()
        {
            // Starts the reload without awaiting it, so this returns before loading or playback
            // finish; it uses the last recording given, even if that load failed.
            LoadAndPlayRecording(_Recording);
        }
    }
}
