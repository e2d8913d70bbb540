/*
 * Turns streaming and app-lifecycle events into audit log entries.
 * ForwardOrPlayStreamingEventAsync and CloseStreamingEventAsync branch on the kind of user request
 * held in a StreamingEventInfo (live channel, recording or airing) and write the matching start or
 * stop entries. LogTimeShiftPlayerActionAsync writes a pair of entries for a time-shift seek.
 * These methods share state with the rest of the orchestrator through _IsInTSMode, the
 * live-channel fields guarded by _Lock_ChannelLivePlaying, and the _StreamingEventInfos
 * collection, which is locked while it is read. Losing focus and suspending both end with a
 * power-off message followed by FlushMessages.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration
{
    public partial class Orchestrator
        : IRunnable
        , IReceiver<AppBootContext>
        , IReceiver<AppBootReadyContext>
        , IReceiver<NavigatedToExperienceContext>
        , IReceiver<AppGotFocusContext>
        , IReceiver<AppLostFocusContext>
        , IReceiver<AppSuspendedContext>
        , IReceiver<AppResumedContext>
        , IReceiver<StreamingSessionOpenedContext>
        , IReceiver<StreamingSessionClosedContext>
        , IReceiver<ProgramChangedContext>
        , IReceiver<AppConfigurationSettingsContext>
        , IReceiver<UserRequestsPlayChannelContext>
        , IReceiver<UserRequestsPlayRecordingContext>
        , IReceiver<UserRequestsPlayAiringContext>
        , IReceiver<UserRequestsPlayerControlContext>
        , IReceiver<UserRequestsRecordingContext>
        , IReceiver<UserRequestsSeriesRecordingContext>
        , IReceiver<UserAuthenticationContext>
        , IReceiver<VideoPlayingContext>
        , IReceiver<VideoStoppedContext>
        , IReceiver<VideoPausedContext>
    {
        /// <summary>
        /// Only TimeShiftForward and TimeShiftRewind are handled; any other action returns without
        /// logging. For a seek it logs the seek itself and then a Play or Pause entry chosen by
        /// isCurrentlyPlaying, so the log records the player state after the seek.
        /// </summary>
        private async Task LogTimeShiftPlayerActionAsync(
            PlayerControlAction currentAction
            , DateTime? timeStamp
            , UserRequestsPlayAiringContext initialContext
            , bool isCurrentlyPlaying
            , CancellationToken? cancellationToken)
        {
            if (currentAction == PlayerControlAction.TimeShiftForward
             || currentAction == PlayerControlAction.TimeShiftRewind)
            {
                await LogTimeShiftMessage(timeStamp
                    , initialContext.Airing
                    , initialContext.Program
                    , initialContext.Channel
                    , currentAction
                    , cancellationToken)
                    .ConfigureAwait(false);

                // A null timestamp is passed unchanged to both calls, and only a concrete time is
                // nudged. For example, 10:00:00.000 becomes 10:00:00.001 for the second entry.
                if (timeStamp.HasValue)
                {
                    timeStamp = timeStamp.Value.AddMilliseconds(1); // need at least some time distance between the two entries
                }

                await LogTimeShiftMessage(timeStamp
                    , initialContext.Airing
                    , initialContext.Program
                    , initialContext.Channel
                    , isCurrentlyPlaying
                    ? PlayerControlAction.Play
                    : PlayerControlAction.Pause
                    , cancellationToken)
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Does nothing when sei is null or its request type matches none of the three branches.
        /// Each handled branch stores the given context on sei as its VideoAuditContext. For
        /// airings this happens after LogCUPlayingEvent, so that call still sees the previous
        /// context.
        /// </summary>
        private async Task ForwardOrPlayStreamingEventAsync(
            StreamingEventInfo sei,
            VideoAuditContext context,
            CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayChannelContext playChannelContext)
            {
                // Resets _IsInTSMode to null when a channel starts. While it stays null,
                // CloseStreamingEventAsync writes no time-shift or catch-up entry for an airing.
                _IsInTSMode = null;

                sei.VideoAuditContext = context;
                await TemporarilyStoreDTVChannelMessage(null
                    , playChannelContext.Channel
                    , playChannelContext.Airing
                    , playChannelContext.Program
                    , playChannelContext.ActionContext
                    , cancellationToken)
                    .ConfigureAwait(false);
            }
            else if (sei?.UserActionContext is UserRequestsPlayRecordingContext recPlayContext)
            {
                _IsInTSMode = null;

                // An explicit Play control maps to ResumePlay whatever the PlayAction is.
                // Otherwise Replay maps to InitialPlay and Resume maps to ResumePlay, and any
                // other PlayAction leaves the value Undefined.
                var rtspAction = RTSPAction.Undefined;
                if (sei.UserControlActionContext?.Action == PlayerControlAction.Play)
                {
                    rtspAction = RTSPAction.ResumePlay;
                }
                else
                {
                    switch (recPlayContext.PlayAction)
                    {
                        case PlayActionType.Replay:
                            rtspAction = RTSPAction.InitialPlay;
                            break;

                        case PlayActionType.Resume:
                            rtspAction = RTSPAction.ResumePlay;
                            break;
                    }
                }

                sei.VideoAuditContext = context;
                await LogNPVRViewingMessage(null
                    , recPlayContext.Recording
                    , recPlayContext.Program
                    , recPlayContext.Channel
                    , rtspAction
                    , cancellationToken)
                    .ConfigureAwait(false);
            }
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext)
            {
                await LogCUPlayingEvent(sei
                    , cancellationToken)
                    .ConfigureAwait(false);

                sei.VideoAuditContext = context;
            }
        }

        /// <summary>
        /// Counterpart of ForwardOrPlayStreamingEventAsync that writes stop entries for each
        /// request type. It does nothing when sei is null or the request type is not handled.
        /// </summary>
        private async Task CloseStreamingEventAsync(
            StreamingEventInfo sei,
            CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayChannelContext playChannelContext)
            {
                // The flag is read before the lock below resets it, so the channel stop message is
                // written only if a start was logged; a null flag counts as false.
                var wasChannelPlayingLogged = _IsChannelPlayingLogged.GetValueOrDefault();

                // Clearing all three fields under the lock means code that uses
                // _Lock_ChannelLivePlaying never sees a partly reset live-channel state. The
                // awaited logging runs after the lock is released, because await is not allowed
                // inside a lock block.
                lock (_Lock_ChannelLivePlaying)
                {
                    _IsChannelPlaying = false;
                    _IsChannelPlayingLogged = false;
                    _LiveChannelMessage = null;
                }

                if (wasChannelPlayingLogged)
                {
                    await LogDTVChannelChangeMessage(null
                        , playChannelContext.Channel
                        , playChannelContext.Airing
                        , playChannelContext.Program
                        , StartPoint.Stop
                        , cancellationToken).ConfigureAwait(false);
                }
            }
            else if (sei?.UserActionContext is UserRequestsPlayRecordingContext recPlayContext)
            {
                await LogNPVRViewingMessage(null
                    , recPlayContext.Recording
                    , recPlayContext.Program
                    , recPlayContext.Channel
                    , PlayerControlAction.Stop
                    , cancellationToken)
                    .ConfigureAwait(false);
            }
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext playAiringContext)
            {
                // The result depends on _IsInTSMode. Null logs nothing. True logs a time-shift
                // Stop and Left pair and sets the flag to false. False logs a catch-up TV Stop
                // entry together with the current UI language.
                var timestamp = DateTime.MinValue;
                var userActionContext = sei?.UserActionContext;

                // When _IsInTSMode is null, this branch is taken and no time-shift or catch-up
                // entry is written.
                if (userActionContext is UserRequestsPlayAiringContext == false
                    || _IsInTSMode.HasValue == false)
                {
                    // exit 0
                }
                else if (_IsInTSMode.Value == true)
                {
                    // The flag is reset to false before the awaits. A later close of an airing
                    // therefore takes the catch-up branch instead of repeating the time-shift
                    // pair.
                    _IsInTSMode = false;
                    timestamp = TimeService.GetCurrentTime();
                    await LogTimeShiftMessage(timestamp
                        , playAiringContext.Airing
                        , playAiringContext.Program
                        , playAiringContext.Channel
                        , PlayerControlAction.Stop
                        , cancellationToken)
                        .ConfigureAwait(false);

                    // Left is stamped 1 ms after Stop. For example, Stop at 10:00:00.000 is
                    // followed by Left at 10:00:00.001.
                    await LogTimeShiftMessage(timestamp.AddMilliseconds(1) // need at least some time distance between the two entries
                        , playAiringContext.Airing
                        , playAiringContext.Program
                        , playAiringContext.Channel
                        , TimeShiftAction.Left
                        , cancellationToken)
                        .ConfigureAwait(false);
                }
                else
                {
                    var languageId = await UiLanguageProvider
                        .GetUiLanguage()
                        .ConfigureAwait(false);

                    await LogCUTVMessage(null
                        , playAiringContext.Channel
                        , playAiringContext.Program
                        , playAiringContext.ActionContext
                        , CUTVAction.Stop
                        , languageId
                        , cancellationToken)
                        .ConfigureAwait(false);
                }
            }
        }

        #region Implementation of IReceiver<AppLostFocusContext>

        /// <summary>
        /// Logs a power-off entry stamped with the time focus was lost, then flushes. Logging first
        /// means the power-off entry is queued before FlushMessages runs.
        /// </summary>
        public async Task ProcessAsync(AppLostFocusContext context, CancellationToken? cancellationToken)
        {
            await LogPowerOffMessage(context.LostFocusAt, true, cancellationToken).ConfigureAwait(false);
            await FlushMessages(cancellationToken).ConfigureAwait(false);
        }

        #endregion Implementation of IReceiver<AppLostFocusContext>

        #region Implementation of IReceiver<AppSuspendedContext>

        /// <summary>
        /// A null context makes the whole call a no-op, so neither the stop nor the power-off entry
        /// is written.
        /// </summary>
        public async Task ProcessAsync(AppSuspendedContext context, CancellationToken? cancellationToken)
        {
            if (context != null)
            {
                StreamingEventInfo streamingEventInfo = null;

                // Only the first entry is inspected, and only if its audit context is a
                // VideoPlayingContext. The reference is captured under the lock, and the awaited
                // stop logging runs after the lock is released.
                lock (_StreamingEventInfos)
                {
                    var sei = _StreamingEventInfos.FirstOrDefault();
                    if (sei?.VideoAuditContext is VideoPlayingContext)
                    {
                        streamingEventInfo = sei;
                    }
                }

                if (streamingEventInfo != null)
                {
                    await LogVideoStoppedEvent(streamingEventInfo, cancellationToken).ConfigureAwait(false);
                }

                // Passes null as the time, whereas focus loss passes LostFocusAt. A stop is logged
                // first for any playing video, so the power-off entry comes after it.
                await LogPowerOffMessage(null, true, cancellationToken).ConfigureAwait(false);
                await FlushMessages(cancellationToken).ConfigureAwait(false);
            }
        }

        #endregion Implementation of IReceiver<AppSuspendedContext>
    }
}
