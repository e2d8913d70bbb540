/*
 * Turns playback notifications for streaming sessions into audit messages, and builds and submits
 * those messages. Each playing, stopped or paused notification is matched by URI, ignoring case
 * and under a lock, to a stored StreamingEventInfo. Only entries that carry a user action context
 * are logged. The action's type (recording, catch-up or time-shift airing, or anything else) picks
 * a typed Log helper. Every helper goes through LogMessage, which builds the message with
 * CreateMessage from shared application, account, profile and HTTP-context state, lets a callback
 * fill the specific fields, and submits it. A separate helper sends a get-my-address request and
 * reports a redirection when the answer is an HTML page.
 */
#region Using
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Core;

using Bellelin.Core;
using Bellelin.Core.Extensions;
using Bellelin.Core.Utilities;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Networking;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.UdpClient.TaskBased;

using Bellelin.DeviceManagement;

using Bellelin.PublishSubscribe;
using Bellelin.PublishSubscribe.Argument;
using Bellelin.PublishSubscribe.Storage.TaskBased;
using Bellelin.PublishSubscribe.Transport.TaskBased;

using Bellelin.TV.AVR.SDK;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

using Bellelin.TV.AVRIntegration.Converters;

using Bellelin.TV.Core;

using Bellelin.TV.InstrumentationDefinition;

using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
#endregion // Using

namespace Bellelin.TV.AVRIntegration
{
    public partial class Orchestrator :
        IRunnable,
        #region Implemented interfaces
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

        #endregion // Implemented interfaces
    {
        #region Receiving Messages
        /// <summary>
        /// Returns an already finished task when the notification has no URI, no stored session
        /// matches, the entry has no user action, or the entry's audit context is already a playing
        /// one. In every other case it returns the logging task.
        /// </summary>
        protected virtual Task ReceiveMessage(VideoPlayingContext context, CancellationToken? cancellationToken)
        {
            // This starting value lets every skipped branch still return a completed task to the
            // publisher.
            Task task = Task.FromResult(null as object);

            if (null != context?.Uri)
            {
                // look for userAction and/or stream infos
                StreamingEventInfo sei = null;
                // The lock keeps the shared list stable while other receivers may add or remove
                // entries. Only the match is copied out, so the awaited logging later runs outside
                // the lock.
                lock (_StreamingEventInfos)
                {
                    sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
                }

                // Without a user action there is no request to attribute the playback to, so
                // nothing is logged.
                if (null != sei?.UserActionContext)
                {
                    // A playing notification is logged only while the stored audit state is
                    // something other than a playing context.
                    if (!(sei?.VideoAuditContext is VideoPlayingContext))
                    {
                        task = LogVideoPlayingEvent(sei, context, cancellationToken);
                    }
                }
            }

            return task;
        }

        /// <summary>
        /// Chooses the message by the type of the stored user action. Any exception is caught at
        /// the end, so the caller's task always completes.
        /// </summary>
        protected virtual async Task LogVideoPlayingEvent(StreamingEventInfo sei, VideoAuditContext context, CancellationToken? cancellationToken)
        {
            try
            {
                switch (sei?.UserActionContext)
                {
                    // For a recording request, the event time is the user's chosen time when a
                    // start point other than Start is given. Otherwise it is now minus
                    // context.Timestamp in milliseconds: a Timestamp of 2500 gives a time 2.5 s
                    // ago. It is null when there is no Timestamp. A null StartPoint also takes the
                    // Timestamp branch.
                    case UserRequestsPlayRecordingContext urpr:
                        {
                            // Determine start position and trick mode if we are NOT starting at the beginning/live
                            DateTime? timeStamp = (null != urpr.StartPoint && StartPointType.Start != urpr.StartPoint.Type)
                                // Using UserDateTime of the context
                                ? urpr.UserDateTime
                                // Using UtcNow and the timestamp of the context
                                : (null != context.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-context.Timestamp.Value) : null as DateTime?;

                            // Uses the overload that takes a PlayerControlAction, so the request's
                            // own trick mode goes into the NPVR message.
                            await this.LogNPVRViewingMessage(timeStamp, urpr.Recording, urpr.Program, urpr.Channel, urpr.PlayerControlAction, cancellationToken);
                        }
                        break;
                    // Airing requests branch on asset type. Asset types other than CatchUp and
                    // TimeShift log nothing.
                    case UserRequestsPlayAiringContext urpa:
                        {
                            switch (urpa.AssetType)
                            {
                                case AssetType.CatchUp:
                                    {
                                        // The catch-up path takes its timestamp from the stored
                                        // audit context, not from this notification.
                                        await LogCUPlayingEvent(sei, cancellationToken);
                                    }
                                    break;
                                case AssetType.TimeShift:
                                    {
                                        // Time-shift playback is logged only when the stored audit
                                        // context is not a playing context, or is a paused one.
                                        if (!(sei?.VideoAuditContext is Messages.VideoPlayingContext vpc) || sei?.VideoAuditContext is Messages.VideoPausedContext)
                                        {
                                            // Only the four actions listed below produce a
                                            // message. Any other player control action is ignored
                                            // here.
                                            switch (urpa.PlayerControlAction)
                                            {
                                                // For Play, Pause, Rewind and FastForward trick modes
                                                // Determine start position and trick mode if we are NOT starting at the beginning/live
                                                case PlayerControlAction.PlayerControlActionPlay:
                                                case PlayerControlAction.PlayerControlActionPause:
                                                case PlayerControlAction.PlayerControlActivelreVia:
                                                case PlayerControlAction.PlayerControlActionFastForward:
                                                    {
                                                        // Same time rule as for recordings. For example,
                                                        // StartPoint.Type Start with Timestamp 1000 gives a
                                                        // time one second ago.
                                                        DateTime? timeStamp = (null != urpa.StartPoint && StartPointType.Start != urpa.StartPoint.Type)
                                                            // Using UserDateTime of the context
                                                            ? urpa.UserDateTime
                                                            // Using UtcNow and the timestamp of the context
                                                            : (null != context.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-context.Timestamp.Value) : null as DateTime?;

                                                        // Passes true because the video has just started
                                                        // playing. The time-shift mode is worked out later
                                                        // from the original request and this action.
                                                        await LogTimeShiftChangePosition(timeStamp, urpa, urpa.PlayerControlAction, /* isCurrentlyPlaying: */ true, cancellationToken);
                                                    }
                                                    break;
                                                default:
                                                    // Skips all others
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    // Covers play-channel, player-control and any other action types. The time
                    // comes only from the notification's Timestamp.
                    default:
                        {
                            DateTime? timeStamp = (null != context.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-context.Timestamp.Value) : null as DateTime?;

                            // Each cast gives null for a non-matching type. A play-channel request
                            // therefore supplies channel and service type, and a player-control
                            // request supplies only its details.
                            await this.LogVODPlayingMessage(timeStamp,
                                                            (sei?.UserActionContext as UserRequestsPlayChannelContext)?.Channel /* Channel */,
                                                            (sei?.UserActionContext as UserRequestsPlayerControlContext)?.Details /* PlayerDetails */,
                                                            (sei?.UserActionContext as UserRequestsPlayChannelContext)?.ServiceType /* ServiceType */,
                                                            cancellationToken);
                        }
                        break;
                }
            }
            catch (Exception x)
            {
                // Got to catch this
                Trace.Fail(x.ToString());
                // The exception is logged and not rethrown, so the returned task completes
                // normally.
                this.LogException(x);
            }
        }
        #endregion // Receiving Messages

        #region Private Methods
        /// <summary>
        /// Expects a non-null entry, since sei is dereferenced without a guard. Only Play maps to
        /// View and Start maps to StartOver. Other actions, or non-airing requests, log nothing.
        /// </summary>
        protected virtual async Task LogCUPlayingEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            switch (sei.UserActionContext)
            {
                // UserAction::PlayAiring - Playing (siNowCus) -> VideoPlayingContext
                // ControlAction::Play
                case UserRequestsPlayAiringContext urpa_play when (PlayerControlAction.PlayerControlActionPlay == urpa_play.PlayerControlAction):
                    // The time is the stored audit context's Timestamp in milliseconds before now,
                    // or null. The language falls back to the English constant when no profile
                    // language is known.
                    await this.LogCUTVMessage((null != sei.VideoAuditContext?.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-sei.VideoAuditContext.Timestamp.Value) : null as DateTime?, 
                                              urpa_play.Channel,
                                              urpa_play.Program,
                                              urpa_play.AssetType.Convert(),
                                              CUTVAction.View,
                                              sei.FirstAuditState?.UserProfile?.LangID ?? ApplicationConstants.WideLanguage_English,
                                              cancellationToken);
                    break;
                // ControlAction::Start
                case UserRequestsPlayAiringContext urpa_start when (PlayerControlAction.PlayerControlActionStart == urpa_start.PlayerControlAction):
                    // Determine start position/offset and trick mode if we are NOT starting at the beginning/live
                    await this.LogCUTVMessage((null != sei.VideoAuditContext?.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-sei.VideoAuditContext.Timestamp.Value) : null as DateTime?, 
                                              urpa_start.Channel, 
                                              urpa_start.Program, 
                                              urpa_start.AssetType.Convert(), 
                                              CUTVAction.StartOver,
                                              sei.FirstAuditState?.UserProfile?.LangID ?? ApplicationConstants.WideLanguage_English, 
                                              cancellationToken);
                    break;
            }
        }
        #endregion // Private Methods


        #region Receiving Messages
        /// <summary>
        /// The explicit interface member forwards to the virtual overload, so subclasses can
        /// override the handling.
        /// </summary>
        Task IReceiver<VideoStoppedContext>.ReceiveMessage(VideoStoppedContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Unlike the playing handler, this one applies no audit-state filter. Every stopped
        /// notification whose entry has a user action is logged.
        /// </summary>
        protected virtual async Task ReceiveMessage(VideoStoppedContext context, CancellationToken? cancellationToken)
        {
            // look for userAction and/or stream infos
            StreamingEventInfo sei = null;
            lock (_StreamingEventInfos)
            {
                sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
            }

            if (null != sei?.UserActionContext)
            {
                await this.LogVideoStoppedEvent(sei, cancellationToken);
            }
        }

        /// <summary>
        /// Stop events pass no timestamp in any branch. Exceptions are logged and not rethrown.
        /// </summary>
        protected virtual async Task LogVideoStoppedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            try
            {
                switch (sei?.UserActionContext)
                {
                    case UserRequestsPlayRecordingContext urpr:
                        // A recording stop uses the RTSP overload with Teardown instead of a
                        // player control action.
                        await this.LogNPVRViewingMessage(default(DateTime?),
                                                         urpr.Recording,
                                                         urpr.Program,
                                                         urpr.Channel,
                                                         RTSPAction.Teardown,
                                                         cancellationToken);
                        break;
                    case UserRequestsPlayAiringContext urpa:
                        {
                            switch (urpa.AssetType)
                            {
                                case AssetType.CatchUp:
                                    {
                                        // A catch-up stop is reported as CUTVAction.Stop with the
                                        // profile language, or English when no profile language is
                                        // known.
                                        await this.LogCUTVMessage(default(DateTime?),
                                                                  urpa.Channel,
                                                                  urpa.Program,
                                                                  urpa.AssetType.Convert(),
                                                                  CUTVAction.Stop,
                                                                  sei.FirstAuditState?.UserProfile?.LangID ?? ApplicationConstants.WideLanguage_English,
                                                                  cancellationToken);
                                    }
                                    break;
                                case AssetType.TimeShift:
                                    // Play and Pause go through the position-change path with
                                    // isCurrentlyPlaying false. Any other action is logged
                                    // directly with the player-control overload.
                                    switch (urpa.PlayerControlAction)
                                    {
                                        case PlayerControlAction.PlayerControlActionPlay:
                                        case PlayerControlAction.PlayerControlActionPause:
                                            await this.LogTimeShiftChangePosition(default(DateTime?), urpa, urpa.PlayerControlAction, false /* isCurrentlyPlaying */, cancellationToken);
                                            break;
                                        default:
                                            await this.LogTimeShiftMessage(default(DateTime?),
                                                                           urpa.Airing,
                                                                           urpa.Program,
                                                                           urpa.Channel,
                                                                           urpa.PlayerControlAction,
                                                                           cancellationToken);
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        // Any other action type goes to the VOD pause helper. The first and third
                        // arguments are both the play-channel request, or null for other types.
                        this.LogVODPauseMessage(sei?.UserActionContext as UserRequestsPlayChannelContext /* Channel */,
                                                sei?.UserActionContext as UserRequestsPlayerControlContext /* PlayerDetails */,
                                                sei?.UserActionContext as UserRequestsPlayChannelContext /* ServiceType */,
                                                cancellationToken);
                        break;
                }
            }
            catch (Exception x)
            {
                // Got to catch this
                Trace.Fail(x.ToString());
                this.LogException(x);
            }
        }
        #endregion // Receiving Messages


        #region Receiving Messages

        /// <summary>
        /// Forwards to the virtual overload so subclasses can override the handling.
        /// </summary>
        Task IReceiver<VideoPausedContext>.ReceiveMessage(VideoPausedContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Logs every paused notification whose matched entry has a user action.
        /// </summary>
        protected virtual async Task ReceiveMessage(VideoPausedContext context, CancellationToken? cancellationToken)
        {
            // look for userAction and/or stream infos
            StreamingEventInfo sei = null;
            lock (_StreamingEventInfos)
            {
                sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
            }

            if (null != sei?.UserActionContext)
            {
                await this.LogVideoPausedEvent(sei, cancellationToken);
            }
        }

        /// <summary>
        /// Recording and airing requests produce a pause message. Any other action returns a
        /// finished task and logs nothing.
        /// </summary>
        protected virtual Task LogVideoPausedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayRecordingContext urpr)
            {
                    // Recordings use the PlayerControlAction overload with Pause, and pass no
                    // timestamp.
                    return this.LogNPVRViewingMessage(default(DateTime?),
                                                      urpr.Recording,
                                                      urpr.Program,
                                                      urpr.Channel,
                                                      PlayerControlAction.PlayerControlActionPause,
                                                      cancellationToken);
            } 
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext)
            {
                // Every airing request comes here, whatever its asset type, time-shift included.
                return this.LogCUPausedEvent(sei, cancellationToken);
            }

            // A completed Task<bool> serves as a plain Task for the skipped case.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Callers must pass an entry whose user action is an airing request, because the AssetType
        /// access has no null guard.
        /// </summary>
        protected virtual async Task LogCUPausedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            // The time comes from the stored audit context's Timestamp in milliseconds before now,
            // or is null when that Timestamp is absent.
            await this.LogCUTVMessage((null != sei.VideoAuditContext?.Timestamp) ? DateTime.UtcNow.AddMilliseconds(-sei.VideoAuditContext.Timestamp.Value) : null as DateTime?,
                                      (sei.UserActionContext as UserRequestsPlayAiringContext)?.Channel,
                                      (sei.UserActionContext as UserRequestsPlayAiringContext)?.Program,
                                      (sei.UserActionContext as UserRequestsPlayAiringContext).AssetType.Convert(),
                                      CUTVAction.Pause,
                                      sei.FirstAuditState?.UserProfile?.LangID ?? ApplicationConstants.WideLanguage_English,
                                      cancellationToken);
        }
        #endregion // Receiving Messages

        #region Private Methods
        /// <summary>
        /// Returns the local IPv4 address unless any step of the probe throws, in which case it
        /// returns null. The probe's reply is used only to decide whether to report a redirection.
        /// </summary>
        private async Task<string> GetIpAddress()
        {
            string ipAddress = IpAddressHelper.GetIpv4Address();

            try
            {
                var getMyAddressRequest = new AVRHttpGetMyAddressRequest();
                var response = await this.OperateAVRRequest(getMyAddressRequest);

                if (IsForbidden(response))
                {
                    // We are creating a fake TimeStamp, because retrieving real TS takes time and we do not want to make tests fail because request timeout after 5s  i.e, message sending after tests done
                    DateTime fakeTimeStamp = DateTime.UtcNow.AddDays(-2);

                    // The message is only created here, not submitted on its own. It travels with
                    // the request details in the next call.
                    var urlMessage = await this.CreateMessage<UrlModificationMessage>(fakeTimeStamp,
                        (message) => { message.UrlModificationType = UrlModificationType.Redirection; });

                    // we need to attach AuditId to the headers if it's not the case
                    if (!getMyAddressRequest.HttpRequest.Headers.ContainsKey(Core.Http.HttpContextParsing.ACTIVITY_ID_HEADER_NAME)
                        && (this._HttpContext?.AuditId != null))
                    {
                        // The activity header is added only when it is missing and an AuditId
                        // exists, so an existing value is never replaced and the key is never
                        // added twice.
                        getMyAddressRequest.HttpRequest.Headers.Add(Core.Http.HttpContextParsing.ACTIVITY_ID_HEADER_NAME, this._HttpContext?.AuditId);
                    }

                    // Reports the request details together with the redirection message.
                    await this.SubmitHttpRequestDetailsMessage(getMyAddressRequest.HttpRequest, urlMessage);
                }
            }
            catch
            {
                // Any failure in the request, the HTML check or the reporting gives a null result.
                ipAddress = null;
            }

            return ipAddress;
        }

        /// <summary>
        /// True only for an HTML body that comes with a 2xx status or with Forbidden. For example,
        /// 200 with "Text/HTML; charset=utf-8" is true, 403 with a JSON type is false, and 500 with
        /// HTML is false.
        /// </summary>
        private bool IsForbidden(AVRHttpResponseGetMyAddress response)
        {
            var httpStatusCode = response.HttpResponse?.StatusCode;
            // IndexOf finds the text anywhere in the header, ignoring case. When the header or its
            // value is missing, the lifted comparison null >= 0 is false.
            var isHtml = response?.HttpResponse?.GetHeader<ContentTypeHeader>()?.FieldValue?.IndexOf("text/html", 0, StringComparison.OrdinalIgnoreCase) >= 0;
            return ((httpStatusCode?.GetClass() == StatusCodeClass.Success) || (httpStatusCode == StatusCodes.Forbidden)) && isHtml;
        }
        #endregion // Private Methods
        #region AVR Messages
        /// <summary>
        /// Builds, fills and submits one message type. Argument exceptions are swallowed without
        /// logging, and any other exception is logged. None of them reach the caller.
        /// </summary>
        protected virtual async Task LogMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction, CancellationToken? cancellationToken)
                where TMessage : BaseAVRMessage, new()
        {
            try
            {
                // Creation runs before submission, so a failure while filling the message means
                // nothing is sent.
                TMessage msg = await this.CreateMessage<TMessage>(timeStamp, setParametersAction);
                await this.SubmitMessage(msg, cancellationToken);
            }
            catch (ArgumentNullException)
            {
                // AVR Application Id not defined
            }
            catch (ArgumentOutOfRangeException)
            {
                // AVR Application Id is  not correct
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        /// <summary>
        /// Wraps the message in a new MessageCommand and hands both to the two-argument overload.
        /// </summary>
        protected virtual async Task SubmitMessage(BaseAVRMessage message, CancellationToken? cancellationToken)
        {
            await this.SubmitMessage(new MessageCommand(), message);
        }

        /// <summary>
        /// Fills the fields common to every message from application, build, account, profile and
        /// HTTP-context state. It then runs the caller's callback.
        /// </summary>
        protected virtual async Task<TMessage> CreateMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction)
                where TMessage : BaseAVRMessage, new()
        {
            TMessage msg = new TMessage();

            msg.Set_Host(this.Application.HostName);


            msg.Set_Application(this.Application.Tag);
            msg.Set_AB_TestGroup(this.Application.AB_TestGroup);

            msg.Set_AppVersion(BuildingSystem.BuildingNumber);

            msg.Set_BWTVDLL(this.BWTVDLL);

            msg.Set_Timestamp(timeStamp);

            // A missing or blank context id gives Guid.Empty. Any other text is parsed, which
            // throws FormatException for a non-GUID value, and LogMessage's general catch then
            // logs it.
            msg.Set_UserID(string.IsNullOrWhiteSpace(this._HttpContext?.AVRContext?.Id)
                         ? Guid.Empty
                         : new Guid(this._HttpContext.AVRContext.Id));

            msg.Set_AccountID(this.Account.AccountSubID);
            // Falls back to "Unknown" when the device type id is null.
            msg.Set_STBOS(this.Account.Device.Operator.DeviceTypeID?.ToString() ?? "Unknown");
            // A missing MAC address is replaced by the anonymised constant.
            msg.Set_STBMac(this.Account.Device.HomeGateway.MAC_Address ?? AnonymisationConstants.MacAddress);
            // The profile's board list wins, and the operator's generic value is used only when
            // the profile has none.
            msg.Set_BoardListID(this.Profile.BoardListID ?? this.Account.Device.Operator.GenericBoaID);

            // The segment, locator and NPVR server are set only when their sources exist.
            // Otherwise those fields keep their defaults.
            if (this.TimeShift?.Auditing != null)
                msg.Set_SegmentId(this.TimeShift?.Auditing.SegmentID);

            if (null != this.CWToken)
                msg.Set_Locator(this.CWToken.Locator);

            if (this.UserChoices != null)
                msg.Set_NPVR_Server(this.UserChoices.NpvrServer);

            msg.Set_BossAnswerID(this._HttpContext?.ActivityDetails?.BossAnswerId);

            // call message parametering action
            setParametersAction?.Invoke(msg);

            // The callback has already run after every common field was set, so it may overwrite
            // any of them.
            return msg;
        }

        /// <summary>
        /// The empty callback means the boot-ready message carries only the common fields.
        /// </summary>
        protected virtual Task LogAppBootReadyMessage(DateTime? timeStamp, CancellationToken? cancellationToken)
        {
            return this.LogMessage<BootReadyMessage>(timeStamp, (msg) => { }, cancellationToken);
        }

        /// <summary>
        /// The flag picks the cause: true gives LostFocus and false gives ScreenOff.
        /// </summary>
        protected virtual Task LogPowerOffMessage(DateTime? timeStamp, bool isLostFocus, CancellationToken? cancellationToken)
        {
            return this.LogMessage<PowerOffMessage>(timeStamp, (msg) =>
            {
                msg.PowerOffCause = isLostFocus ? PowerOffCause.LostFocus : PowerOffCause.ScreenOff;
            }, cancellationToken);
        }

        /// <summary>
        /// The flag picks the cause: true gives GainedFocus and false gives ScreenOn.
        /// </summary>
        protected virtual Task LogPowerOnMessage(DateTime? timeStamp, bool hasGainedFocus, CancellationToken? cancellationToken)
        {
            return this.LogMessage<PowerOnMessage>(timeStamp, (msg) =>
            {
                msg.PowerOnCause = hasGainedFocus ? PowerOnCause.GainedFocus : PowerOnCause.ScreenOn;
            }, cancellationToken);
        }

        /// <summary>
        /// The converter fills the message from a tuple that starts with the message itself,
        /// followed by the source objects.
        /// </summary>
        protected virtual Task LogProgramChangeMessage(DateTime? timeStamp,
                                                       Airing airing, Program program, Channel channel, ActionContext actionContext,
                                                       CancellationToken? cancellationToken)
        {
            return this.LogMessage<ProgramChangeMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.AiringChannelProgramToProgramChangeConverter.Convert(Tuple.Create(msg, airing, program, channel, actionContext));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload differs from the next one only by taking a PlayerControlAction. Both use
        /// the same converter with a different tuple shape.
        /// </summary>
        protected virtual Task LogNPVRViewingMessage(DateTime? timeStamp,
                                                     Recording recording, Program program, Channel channel, PlayerControlAction playerControlAction,
                                                     CancellationToken? cancellationToken)
        {
            return this.LogMessage<NPVRViewingMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.RecordingChannelProgramToNPVRViewingMessageConverter.Convert(Tuple.Create(msg, recording, program, channel, playerControlAction));
            }, cancellationToken);
        }

        /// <summary>
        /// The RTSPAction overload, used for teardown when playback stops.
        /// </summary>
        protected virtual Task LogNPVRViewingMessage(DateTime? timeStamp,
                                                     Recording recording, Program program, Channel channel, RTSPAction rtspAction,
                                                     CancellationToken? cancellationToken)
        {
            return this.LogMessage<NPVRViewingMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.RecordingChannelProgramToNPVRViewingMessageConverter.Convert(Tuple.Create(msg, recording, program, channel, rtspAction));
            }, cancellationToken);
        }

        /// <summary>
        /// Logs a recording action from the recording, series details, program and channel through
        /// the PVR event converter.
        /// </summary>
        protected virtual Task LogPVRUserEventMessage(DateTime? timeStamp,
                                                      Bellelin.TV.Messages.Model.Recording recording, 
                                                      SeriesDetail seriesDetail,
                                                      Program program, 
                                                      Channel channel, RecordingActionType recordingActionType,
                                                      CancellationToken? cancellationToken)
        {
            return this.LogMessage<PVRUserEventMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.RecordingChannelProgramToPVREventMessageConverter.Convert(Tuple.Create(msg, recording, seriesDetail, program, channel, recordingActionType));
            }, cancellationToken);
        }

        /// <summary>
        /// The time-shift mode comes from comparing the original request with the current action.
        /// The (mode, action) pair is then converted into a TimeShiftAction and logged through the
        /// TimeShiftAction overload.
        /// </summary>
        protected virtual async Task LogTimeShiftChangePosition(DateTime? timeStamp,
                                                                UserRequestsPlayAiringContext initialContext,
                                                                PlayerControlAction currentAction, bool isCurrentlyPlaying,
                                                                CancellationToken? cancellationToken)
        {
            // We can determine the current timeshift mode comparing initial context with current action and ActionContext
            TimeShiftMode timeShiftMode = AVRIntegration.Converters.Conversions.TimeShiftMode(initialContext, currentAction);

            // The same player action can map to different time-shift actions depending on the mode
            // just worked out.
            TimeShiftAction timeShiftAction = ConverterFactory.PlayerControlToTimeShiftActionConverter.Convert(Tuple.Create(timeShiftMode, currentAction));

            // Airing, program and channel are always taken from the original request, not from the
            // current notification.
            await this.LogTimeShiftMessage(timeStamp, initialContext.Airing, initialContext.Program, initialContext.Channel, timeShiftAction,
                                           cancellationToken);
        }

        /// <summary>
        /// This overload puts the raw player control action into the time-shift message.
        /// </summary>
        protected virtual Task LogTimeShiftMessage(DateTime? timeStamp,
                                                   Airing airing, Program program, Channel channel, PlayerControlAction playerControlAction,
                                                   CancellationToken? cancellationToken)
        {
            return this.LogMessage<TimeShiftTVMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.AiringChannelProgramToTimeShiftConverter.Convert(Tuple.Create(msg, airing, program, channel, playerControlAction));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload takes an already converted TimeShiftAction.
        /// </summary>
        protected virtual Task LogTimeShiftMessage(DateTime? timeStamp,
                                                   Airing airing, Program program, Channel channel, TimeShiftAction timeShiftAction,
                                                   CancellationToken? cancellationToken)
        {
            return this.LogMessage<TimeShiftTVMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.AiringChannelProgramToTimeShiftConverter.Convert(Tuple.Create(msg, airing, program, channel, timeShiftAction));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload takes an explicit CUTVArea, for example the converted asset type of an
        /// airing request.
        /// </summary>
        protected virtual Task LogCUTVMessage(DateTime? timeStamp,
                                              Channel channel, Program program, CUTVArea area, CUTVAction action, Language language,
                                              CancellationToken? cancellationToken)
        {
            return this.LogMessage<CUTVMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.ChannelAreaActionToCUTVConverter.Convert(Tuple.Create(msg, channel, program, area, action, language));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload passes an ActionContext to the converter in place of an area.
        /// </summary>
        protected virtual Task LogCUTVMessage(DateTime? timeStamp,
                                              Channel channel, Program program, ActionContext actionContext, CUTVAction action, Language language,
                                              CancellationToken? cancellationToken)
        {
            return this.LogMessage<CUTVMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.ChannelAreaActionToCUTVConverter.Convert(Tuple.Create(msg, channel, program, actionContext, action, language));
            }, cancellationToken);
        }

        /// <summary>
        /// Fills a start-over message from the channel and program only.
        /// </summary>
        protected virtual Task LogSOMessage(DateTime? timeStamp,
                                            Channel channel, Program program,
                                            CancellationToken? cancellationToken)
        {
            return this.LogMessage<StartOverMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.StartOverActionToSOConverter.Convert(Tuple.Create(msg, channel, program));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload builds the channel change from an ActionContext.
        /// </summary>
        protected virtual Task LogDTVChannelChangeMessage(DateTime? timeStamp,
                                                          Channel channel, Airing airing, Program program, ActionContext actionContext,
                                                          CancellationToken? cancellationToken)
        {
            return this.LogMessage<DTVChannelChangeMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter.Convert(Tuple.Create(msg, channel, airing, program, actionContext));
            }, cancellationToken);
        }

        /// <summary>
        /// This overload builds the channel change from a StartPoint instead, using the same
        /// converter.
        /// </summary>
        protected virtual Task LogDTVChannelChangeMessage(DateTime? timeStamp,
                                                          Channel channel, Airing airing, Program program, StartPoint startPoint,
                                                          CancellationToken? cancellationToken)
        {
            return this.LogMessage<DTVChannelChangeMessage>(timeStamp, (msg) =>
            {
                ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter.Convert(Tuple.Create(msg, channel, airing, program, startPoint));
            }, cancellationToken);
        }
        #endregion // AVR Messages
    }
}
