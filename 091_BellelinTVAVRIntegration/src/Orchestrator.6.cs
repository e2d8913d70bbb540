/*
 * Handles player and app lifecycle messages by matching them against the shared
 * _StreamingEventInfos list and writing audit messages through LogService. Each handler finds its
 * entry under a lock on that list and awaits logging after the lock is released. It then records
 * the incoming context on the entry, so later events, such as a pause after a user Pause request,
 * are judged against it. A user Pause or Stop on a live channel is turned into an airing play
 * request and dispatched again through ReceiveMessage. A pending live channel-change message is
 * sent once, after its configured threshold has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.TV.AVR.Facade;
using Bellelin.TV.AVR.SDK;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.Core;

namespace Bellelin.TV.AVRIntegration
{

    public partial class Orchestrator : IRunnable,
        IReceiver<AppBootContext>,
        IReceiver<AppBootReadyContext>,
        IReceiver<NavigatedToExperienceContext>,
        IReceiver<AppGotFocusContext>,
        IReceiver<AppLostFocusContext>,
        IReceiver<AppSuspendedContext>,
        IReceiver<AppResumedContext>,
        IReceiver<StreamingSessionOpenedContext>,
        IReceiver<StreamingSessionClosedContext>,
        IReceiver<ProgramChangedContext>,
        IReceiver<AppConfigurationSettingsContext>,
        IReceiver<UserRequestsPlayChannelContext>,
        IReceiver<UserRequestsPlayRecordingContext>,
        IReceiver<UserRequestsPlayAiringContext>,
        IReceiver<UserRequestsPlayerControlContext>,
        IReceiver<UserRequestsRecordingContext>,
        IReceiver<UserRequestsSeriesRecordingContext>,
        IReceiver<UserAuthenticationContext>,
        IReceiver<VideoPlayingContext>,
        IReceiver<VideoStoppedContext>,
        IReceiver<VideoPausedContext>
    {

        #region Event handlers

        /// <summary>
        /// Logs video playing again for the first streaming entry, but only if its last video audit
        /// was a playing event. It then logs a power-on message stamped with the resume time.
        /// </summary>
        private async Task OnVideoPlayingEvent(AppResumedContext context, CancellationToken? cancellationToken = null)
        {
            if (context !=null)
            {
                StreamingEventInfo streaming = null;
                // The lock covers only the lookup, because C# does not allow await inside a lock
                // statement, so logging happens after the lock is released.
                lock (_StreamingEventInfos)
                {
                    var lastStreaming = _StreamingEventInfos.FirstOrDefault();
                    if (lastStreaming?.VideoAuditContext is VideoPlayingContext)
                    {
                        streaming = lastStreaming;
                    }
                }

                if (streaming != null)
                {
                    await LogVideoPlayingEvent(streaming, streaming.VideoAuditContext, cancellationToken)
                        .ConfigureAwait(false);
                }

                await LogPowerOnMessage(context.ResumedAt, true, cancellationToken).ConfigureAwait(false);

            }
        }


        private async Task OnAppConfigurationSettingsAsync(AppConfigurationSettingsContext context, CancellationToken? cancellationToken = null)
        {
            // Only settings that carry the load-succeeded flag are logged; without the key, the
            // bool cast below would have no value to read.
            if (context == null || !context.OtherProperties.ContainsKey(KEY_CONFIGLOAD_SUCCEEDED))
                return;

            // Any exception from the logging call or from the bool cast is absorbed, so a failed
            // configuration log does not reach the message sender.
            try
            {
                await LogBootConfigLoadMessage(null,
                                     context.ConfigurationSettingsUri,
                                     (bool)context.OtherProperties[KEY_CONFIGLOAD_SUCCEEDED],
                                     cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }


        private async Task OnSessionPlayControlActionAsync(UserRequestsPlayerControlContext context, CancellationToken? cancellationToken = null)
        {
            if (context != null)
            {
                StreamingEventInfo streaming = null;
                lock (_StreamingEventInfos)
                {
                    // Only entries started by an airing, channel or recording play request can
                    // take player controls, and the first such entry is used.
                    streaming = _StreamingEventInfos.FirstOrDefault(s => s.UserActionContext is UserRequestsPlayAiringContext
                                                    || s.UserActionContext is UserRequestsPlayChannelContext
                                                    || s.UserActionContext is UserRequestsPlayRecordingContext);
                }
                var newContext = streaming?.UserActionContext;

                // A Pause or Stop on a live channel ends the channel session: the entry is removed
                // and the control becomes an airing play request.
                if (newContext is UserRequestsPlayChannelContext userRequestsPlayChannelContext && (context.Action == PlayerControlAction.Pause || context.Action == PlayerControlAction.Stop))
                {
                    lock (_StreamingEventInfos)
                    {
                        _StreamingEventInfos.Remove(streaming);
                    }
                    // The stop message goes out only when a channel start was already logged, so a
                    // deferred start that was never sent gets no matching stop.
                    if (this._IsChannelPlaying && this._IsChannelPlayingLogged == true)
                    {
                        var context1 = streaming.UserActionContext as UserRequestsPlayChannelContext;
                        if (context1 != null)
                        {
                            await LogDTVChannelChangeMessage(null,
                                                    context1.Channel,
                                                    context1.Airing,
                                                    context1.Program,
                                                    StartPoint.Stop,
                                                    cancellationToken).ConfigureAwait(false);
                        }
                    }

                    PlayActionType PlayActionType = PlayActionType.Play;
                    // A pause within the first second gives Start, otherwise Play. For example,
                    // Pause at 0.4 s gives Start, while Pause at 12 s or any Stop gives Play. A
                    // missing Position counts as zero and gives Start.
                    if (context.Action == PlayerControlAction.Pause)
                    {
                        if (context.Position.GetValueOrDefault() < TimeSpan.FromSeconds(1))
                            PlayActionType = PlayActionType.Start;
                    }

                    var userControl = new UserRequestsPlayAiringContext()
                    {
                        User = context.User,
                        ActionContext = newContext.ActionContext,
                        Airing = (newContext as UserRequestsPlayChannelContext).Airing,
                        Channel = (newContext as UserRequestsPlayChannelContext).Channel,
                        PlayerId = context.PlayerId,
                        PlayAction = PlayActionType,
                        Position = context.Position,
                        Program = (newContext as UserRequestsPlayChannelContext).Program
                    };

                    // The converted request goes through the regular airing-play handling.
                    // Clearing streaming afterwards keeps the removed channel entry out of the
                    // generic control handling below.
                    await this.ReceiveMessage(userControl, cancellationToken).ConfigureAwait(false);
                    streaming = null;
                }
                if (streaming != null)
                {
                    await HandleUserRequestsControl(streaming, context, cancellationToken)
                      .ConfigureAwait(false);
                    // Stored after handling so OnVideoPausedEventAsync can check whether the user
                    // asked for the pause.
                    streaming.UserControlActionContext = context;
                }
                streaming = null;
                newContext = null;
            }
        }

        private async Task OnVideoStoppedEventAsync(VideoStoppedContext context, CancellationToken? cancellationToken = null)
        {
            if (null != context?.Uri)
            {
                StreamingEventInfo streaming;
                lock (_StreamingEventInfos)
                {
                    // Entries are matched by the player id of the originating play request, and
                    // events without a Uri are ignored.
                    streaming = _StreamingEventInfos.FirstOrDefault(s => s.UserActionContext?.ActionContext?.PlayerId == context.PlayerId);
                }

                if (streaming?.UserActionContext != null)
                {
                    await LogVideoStoppedEvent(streaming, cancellationToken)
                        .ConfigureAwait(false);
                    // Recording the stop as the latest video audit lets a later pause be logged
                    // again, since the pause check skips only when the last audit was a pause.
                    streaming.VideoAuditContext = context;
                }
                streaming = null;
            }
        }

        private async Task OnVideoPausedEventAsync(VideoPausedContext context, CancellationToken? cancellationToken = null)
        {
            if (null != context?.Uri)
            {
                StreamingEventInfo streaming;
                lock (_StreamingEventInfos)
                {
                    streaming = _StreamingEventInfos.FirstOrDefault(s => s.UserActionContext?.ActionContext?.PlayerId == context.PlayerId);
                }

                // A pause is logged only when the user's last control on this entry was Pause and
                // the previous audit was not already a pause, so repeated pause events are logged
                // once.
                if (streaming?.UserActionContext != null && streaming.UserControlActionContext?.Action == PlayerControlAction.Pause && !(streaming.VideoAuditContext is VideoPausedContext))
                {
                    await LogVideoPausedEvent(streaming, cancellationToken)
                        .ConfigureAwait(false);
                    streaming.VideoAuditContext = context;
                }
                streaming = null;
            }
        }
        #endregion

        #region Bellelin.TV.AVR.SDK.IClient
        /// <summary>
        /// Turns an unsuccessful log result into an exception whose message is the error code and
        /// details joined by a dash; with no Error object the message is just "-".
        /// </summary>
        private async Task InvokeLogAsync(BaseAVRMessage message)
        {
            ILogMessageResult logResult = await this.LogService.LogMessage(message).ConfigureAwait(false);
            // We don't want to do anything with the success result.
            if (!logResult.IsSuccess)
            {
                throw new Exception(logResult.Error?.Code + "-" + logResult.Error?.Details);
            }
        }

        #endregion

        #region Bellelin.TV.AVRIntegration.Provider
        /// <summary>
        /// Sends the deferred live-channel change message once it has been pending longer than the
        /// configured threshold. It can be called repeatedly and returns early while no channel is
        /// playing or the message was already sent.
        /// </summary>
        private async Task TryInvokeTransmitAsync()
        {
            if (!this._IsChannelPlaying || this._IsChannelPlayingLogged == true)
                return;

            DTVChannelChangeMessage transMessage = this._LiveChannelMessage;
            if (transMessage != null)
            {
                DateTime messageTime = transMessage.Timestamp;
                DateTime currentTime = this.TimeService.GetCurrentTime();
                TimeSpan? threshold = (await OrchestratorSettingsProvider.GetSettings().ConfigureAwait(false)).DTVChannelMessageThreshold;
                bool invoke = false;
                // For example, a 10:00:00 timestamp with a 5 s threshold is sent at 10:00:06 but
                // not at 10:00:04; a missing threshold counts as zero.
                if (messageTime.Add(threshold.GetValueOrDefault()) < currentTime)
                {
                    lock (_Lock_ChannelLivePlaying)
                    {
                        // State is checked again under the lock so that callers who all passed the
                        // time check send the message only once. The field is cleared and the
                        // logged flag set before the send, which happens outside the lock.
                        if (this._IsChannelPlaying == true && transMessage != null && this._IsChannelPlayingLogged != true)
                        {
                            invoke = true;
                            this._IsChannelPlayingLogged = true;
                            this._LiveChannelMessage = null;
                        }
                    }

                    if (invoke==true)
                        await this.LogService.LogMessage(transMessage).ConfigureAwait(false);
                }
            }
        }
        #endregion
    }
}
