/*
 * Turns app lifecycle, streaming, user-request and video-playback contexts from a
 * publish/subscribe bus into typed messages submitted to a log service. The constructor subscribes
 * the instance to every context type it receives. Each explicit interface receiver forwards to a
 * protected virtual overload. Play requests are kept newest-first in a small StreamingEventInfo
 * list, and later session, program, control and video events look that list up by request type,
 * item Id or stream URI to decide which message to emit. Live channel playback is logged with a
 * delay: the message is stored and a timer created by Start sends it once a configured threshold
 * has passed. Stop disposes that timer.
 */
using Bellelin.Core.Time;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.Facade;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Conversion;
using ILogService = Bellelin.TV.AVR.Facade.ILogService;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Core;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration
{
    /// <summary>
    /// Implements one receiver per context type plus IRunnable. Start must be called before live
    /// channel messages can be produced, because TemporarilyStoreDTVChannelMessage stores nothing
    /// while the timer is inactive.
    /// </summary>
    public class Orchestrator : Bellelin.Core.Runnable.TaskBased.IRunnable,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppBootContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppBootReadyContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<NavigatedToExperienceContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppGotFocusContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppLostFocusContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppSuspendedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppResumedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionOpenedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionClosedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<ProgramChangedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppConfigurationSettingsContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayChannelContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayRecordingContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayAiringContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayerControlContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsRecordingContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsSeriesRecordingContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserAuthenticationContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoPlayingContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoStoppedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoPausedContext>
    {
        #region Fields

        // Key looked up in AppConfigurationSettingsContext.OtherProperties. Its value is cast to
        // bool, so a publisher storing any other type makes the cast throw, and the handler's
        // catch swallows that.
        protected const string KEY_CONFIGLOAD_SUCCEEDED = "Succeeded";
        // Key looked up in UserAuthenticationContext.OtherProperties for the log-off message.
        // Whatever value is stored is turned into a string with ToString.
        protected const string KEY_LOGOFF_PREVIOUSUSERID = "HouseHoldId";
        // Guards the check-and-create of the live channel timer in Start, together with the
        // _IsChannelLivePlayingTimerActive flag.
        protected readonly object _Lock_ChannelLivePlayingTimer = new object();
        // Guards _IsChannelPlaying, _IsChannelPlayingLogged and _LiveChannelMessage. The store,
        // video-stop and timer-tick paths change these three together. Stop also takes this lock
        // while disposing the timer.
        protected readonly object _Lock_ChannelLivePlaying = new object();

        #endregion
        #region Properties

        // Used only by the three subscribe methods the constructor starts. Like the other
        // dependencies, it is set once in the constructor and has no setter.
        protected virtual Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager EventBus { get; }
        // Target of every message. If it also implements IFlushable, FlushMessages flushes it
        // after focus loss and suspension.
        protected virtual ILogService LogService { get; }
        // Queried by GetIpAddress on every message creation to fill the IPAddress field.
        protected virtual IGetMyIpAddressService IpAddressService { get; }
        protected virtual Bellelin.Core.Time.ITimeService TimeService { get; }
        protected virtual Bellelin.TV.AVRIntegration.Providers.IReadOnlyDeviceInformationProvider DeviceInformationProvider { get; }
        protected virtual Bellelin.TV.AVRIntegration.Providers.IReadOnlyHouseHoldProvider HouseHoldProvider { get; }
        protected virtual Bellelin.TV.AVRIntegration.Providers.IReadOnlyUILanguageProvider UiLanguageProvider { get; }
        // Supplies DTVChannelMessageThreshold. SendDTVMessageIfNeeded reads it again on each timer
        // tick, so a changed setting takes effect on the next tick.
        protected virtual Bellelin.TV.AVRIntegration.Providers.IReadOnlyOrchestratorSettingsProvider OrchestratorSettingsProvider { get; }
        // Supplies the registered device name copied into DeviceName of each message.
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<RegisteredDeviceInformation> RegisteredDeviceInformationProvider { get; }

        // Filled by the subscribe methods once their Subscribe tasks complete. This can happen
        // after the constructor has returned.
        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();
        protected virtual Dictionary<Type, Bellelin.Core.ISubscriptionToken> SubscriptionTokens { get; } = new Dictionary<Type, Bellelin.Core.ISubscriptionToken>();

        // Set by Start and cleared by Stop. While it is false, live channel playback produces no
        // delayed channel message.
        protected bool _IsChannelLivePlayingTimerActive;
        // Fires OnChannelLivePlayerTimerTick repeatedly between Start and Stop.
        protected Bellelin.Core.Timer _ChannelLivePlayingTimer;
        // True from the moment a live channel message is stored until the video stops or Stop
        // runs.
        protected bool _IsChannelPlaying;
        // Three states: null means nothing has been stored since construction or Stop. False means
        // a message is stored but not yet sent. True means the timer has sent it. Channel Stop
        // messages are logged only when it is true.
        protected bool? _IsChannelPlayingLogged = null;
        // Pending live channel message waiting for the threshold. It is replaced by a newer store
        // and cleared when sent or when the video stops.
        protected DTVChannelChangeMessage _LiveChannelMessage = null;

        // Set to the current time on a "Hub" navigation while _IsSystemActivatedLogged has no
        // value.
        private DateTime? _SystemActivatedDateTime;
        private bool? _IsSystemActivatedLogged;
        // Name of the experience from the most recent NavigatedToExperienceContext.
        private string _CurrentExperience;
        // Null after a channel or recording playback starts, false after a CU playing message. The
        // airing branch of LogVideoStoppedEvent logs nothing while it is null. A true value
        // selects time-shift stop messages there; false selects a CU stop.
        private bool? _IsInTSMode;

        // Newest entries sit at index 0, because HandleUserRequestsPlayItem inserts there, so
        // FirstOrDefault yields the most recent request. Every access locks on the list itself.
        private Bellelin.Core.LimitedList<StreamingEventInfo> _StreamingEventInfos = new Bellelin.Core.LimitedList<StreamingEventInfo>(5);
        #endregion

        #region Constructors

        // Throws ArgumentNullException for any null dependency before anything else runs. It then
        // starts three async void subscribe methods, so it returns before subscription finishes,
        // and their failures surface on the synchronization context rather than to the caller.
        public Orchestrator(Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager eventBus,
            ILogService logService,
            IGetMyIpAddressService ipAddressService,
            Bellelin.TV.AVRIntegration.Providers.IReadOnlyOrchestratorSettingsProvider orchestratorSettingsProvider,
            Bellelin.Core.Time.ITimeService timeService,
            Bellelin.TV.AVRIntegration.Providers.IReadOnlyDeviceInformationProvider deviceInformationProvider,
            Bellelin.TV.AVRIntegration.Providers.IReadOnlyHouseHoldProvider houseHoldProvider,
            Bellelin.TV.AVRIntegration.Providers.IReadOnlyUILanguageProvider uiLanguageProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<RegisteredDeviceInformation> registeredDeviceInformationProvider)
        {
            this.EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            this.LogService = logService ?? throw new ArgumentNullException(nameof(logService));
            this.IpAddressService = ipAddressService ?? throw new ArgumentNullException(nameof(ipAddressService));
            this.OrchestratorSettingsProvider = orchestratorSettingsProvider ?? throw new ArgumentNullException(nameof(orchestratorSettingsProvider));
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this.DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
            this.HouseHoldProvider = houseHoldProvider ?? throw new ArgumentNullException(nameof(houseHoldProvider));
            this.UiLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
            this.RegisteredDeviceInformationProvider = registeredDeviceInformationProvider ?? throw new ArgumentNullException(nameof(registeredDeviceInformationProvider));

            SubscribeToAppEvents();
            SubscribeToUserActions();
            SubscribeToVideoAuditEvents();
        }

        #endregion
        #region Event Subscription And Message Handling

        // Subscribes concurrently to the app lifecycle, streaming session, program change and
        // configuration contexts.
        private async void SubscribeToAppEvents()
        {
            var tasks = new List<Task>();

            // Task.WhenAll yields the subscriptions in argument order. If any Subscribe call
            // faults, the await throws and none of this group is added.
            var result = await Task.WhenAll(
                EventBus.Subscribe<AppBootContext>(this),
                EventBus.Subscribe<AppBootReadyContext>(this),
                EventBus.Subscribe<NavigatedToExperienceContext>(this),
                EventBus.Subscribe<AppGotFocusContext>(this),
                EventBus.Subscribe<AppLostFocusContext>(this),
                EventBus.Subscribe<AppSuspendedContext>(this),
                EventBus.Subscribe<AppResumedContext>(this),
                EventBus.Subscribe<StreamingSessionOpenedContext>(this),
                EventBus.Subscribe<StreamingSessionClosedContext>(this),
                EventBus.Subscribe<ProgramChangedContext>(this),
                EventBus.Subscribe<AppConfigurationSettingsContext>(this)
                ).ConfigureAwait(false);

            await Task.WhenAll(tasks).ConfigureAwait(false);

            this.Subscriptions.AddRange(result);
        }

        // Same pattern for the user request and authentication contexts.
        private async void SubscribeToUserActions()
        {
            var tasks = new List<Task>();

            var result = await Task.WhenAll(
                EventBus.Subscribe<UserRequestsPlayChannelContext>(this),
                EventBus.Subscribe<UserRequestsPlayRecordingContext>(this),
                EventBus.Subscribe<UserRequestsPlayAiringContext>(this),
                EventBus.Subscribe<UserRequestsPlayerControlContext>(this),
                EventBus.Subscribe<UserRequestsRecordingContext>(this),
                EventBus.Subscribe<UserRequestsSeriesRecordingContext>(this),
                EventBus.Subscribe<UserAuthenticationContext>(this)
                ).ConfigureAwait(false);

            await Task.WhenAll(tasks).ConfigureAwait(false);
            this.Subscriptions.AddRange(result);
        }

        // Same pattern for the video playing, stopped and paused contexts, which drive most
        // playback messages.
        private async void SubscribeToVideoAuditEvents()
        {
            var tasks = new List<Task>();

            var result = await Task.WhenAll(
                EventBus.Subscribe<VideoPlayingContext>(this),
                EventBus.Subscribe<VideoStoppedContext>(this),
                EventBus.Subscribe<VideoPausedContext>(this)
                ).ConfigureAwait(false);

            await Task.WhenAll(tasks).ConfigureAwait(false);
            this.Subscriptions.AddRange(result);
        }

        #endregion
        #region App Message Handling

        // Each explicit receiver only forwards to a protected virtual overload, so a subclass can
        // change the handling without reimplementing the interface. Overload resolution picks the
        // overload by context type.
        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppBootContext>.ReceiveMessage(AppBootContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // A null context completes at once. Otherwise a power-on message is logged at the boot
        // time, with cause ScreenOn because false is passed.
        protected virtual Task ReceiveMessage(AppBootContext context, CancellationToken? cancellationToken)
        {
            if (context == null)
                return Task.FromResult<object>(null);

            return LogPowerOnMessage(context.BootedAt, false, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppBootReadyContext>.ReceiveMessage(AppBootReadyContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs a boot-ready message stamped with the context's BootReadyAt. A null context
        // completes without logging.
        protected virtual Task ReceiveMessage(AppBootReadyContext context, CancellationToken? cancellationToken)
        {
            if (context == null)
                return Task.FromResult<object>(null);

            return LogAppBootReadyMessage(context.BootReadyAt, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<NavigatedToExperienceContext>.ReceiveMessage(NavigatedToExperienceContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Makes no log call; it only updates fields and returns a completed task.
        protected virtual Task ReceiveMessage(NavigatedToExperienceContext context, CancellationToken? cancellationToken)
        {
            // If a navigation to PBU (Hub) is triggered on app boot, we should store the time that it has been activated.
            if (context != null)
            {
                this._CurrentExperience = context.Experience;
                // The experience name is compared case-sensitively with "Hub". The time is taken
                // only while _IsSystemActivatedLogged has no value.
                if (context.Experience == "Hub" && !_IsSystemActivatedLogged.HasValue)
                {
                    this._SystemActivatedDateTime = TimeService.GetCurrentTime();
                }
            }

            return Task.FromResult<bool>(true);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppLostFocusContext>.ReceiveMessage(AppLostFocusContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs power-off with cause LostFocus at the context's time. It then flushes, so buffered
        // messages are pushed out as the app loses focus.
        protected virtual async Task ReceiveMessage(AppLostFocusContext context, CancellationToken? cancellationToken)
        {
            await LogPowerOffMessage(context.LostFocusAt, true, cancellationToken).ConfigureAwait(false);
            await FlushMessages(cancellationToken).ConfigureAwait(false);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs power-on with cause GainedFocus at the context's GotFocusAt time.
        protected virtual Task ReceiveMessage(AppGotFocusContext context, CancellationToken? cancellationToken)
        {
            return LogPowerOnMessage(context.GotFocusAt, true, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppSuspendedContext>.ReceiveMessage(AppSuspendedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // On suspension, if the newest request's last video event was "playing", its stop messages
        // are logged first. Then come a power-off and a flush, in that order.
        protected virtual async Task ReceiveMessage(AppSuspendedContext context, CancellationToken? cancellationToken)
        {
            if (context != null)
            {
                StreamingEventInfo streamingEventInfo = null;

                lock (_StreamingEventInfos)
                {
                    // Only the newest entry is examined. An empty list gives null, which the
                    // null-conditional check below handles.
                    var sei = _StreamingEventInfos.FirstOrDefault();

                    if (sei?.VideoAuditContext is VideoPlayingContext)
                    {
                        streamingEventInfo = sei;
                    }
                }

                // The logging is awaited outside the lock, since C# does not allow await inside a
                // lock block.
                if (streamingEventInfo != null)
                {
                    await LogVideoStoppedEvent(streamingEventInfo, cancellationToken).ConfigureAwait(false);
                }

                // The null timestamp makes CreateMessage use the current time. Passing true gives
                // the cause LostFocus, not ScreenOff.
                await LogPowerOffMessage(null, true, cancellationToken).ConfigureAwait(false);
                await FlushMessages(cancellationToken).ConfigureAwait(false);
            }
        }

        // Flushes only when the log service implements IFlushable; otherwise it completes without
        // doing anything.
        protected virtual async Task FlushMessages(CancellationToken? cancellationToken)
        {
            if (this.LogService is IFlushable flushable)
            {
                await flushable.Flush(cancellationToken).ConfigureAwait(false);
            }
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppResumedContext>.ReceiveMessage(AppResumedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Mirrors suspension. If the newest request was playing, its playing messages are logged
        // again, then a power-on at ResumedAt with cause GainedFocus.
        protected virtual async Task ReceiveMessage(AppResumedContext context, CancellationToken? cancellationToken)
        {
            if (context != null)
            {
                StreamingEventInfo streamingEventInfo = null;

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
                    // Passes the stored playing context back in. For an airing request,
                    // LogCUPlayingEvent then sees a non-null VideoAuditContext and logs
                    // CUTVAction.Start without a start-over message. For a channel request, a new
                    // delayed channel message is stored.
                    await LogVideoPlayingEvent(streamingEventInfo, streamingEventInfo.VideoAuditContext, cancellationToken).ConfigureAwait(false);
                }

                await LogPowerOnMessage(context.ResumedAt, true, cancellationToken).ConfigureAwait(false);
            }
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionOpenedContext>.ReceiveMessage(StreamingSessionOpenedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Attaches the opened streaming session to the stored play request for the same item. Only
        // channel, airing and recording sessions are matched.
        protected virtual Task ReceiveMessage(StreamingSessionOpenedContext context, CancellationToken? cancellationToken)
        {
            if (context != null && context.StreamingSession != null)
            {
                lock (_StreamingEventInfos)
                {
                    StreamingEventInfo streamingEventInfo = null;

                    if (context.StreamingSession is ChannelStreamingSession)
                    {
                        var refObject = (context.StreamingSession as ChannelStreamingSession).Channel;
                        // A request matches when its channel Id equals the session's channel Id. A
                        // null session channel never matches because of the trailing refObject
                        // check. With two requests for the same channel, FirstOrDefault picks the
                        // newer one at index 0.
                        streamingEventInfo = _StreamingEventInfos.FirstOrDefault(e => ((e.UserActionContext as UserRequestsPlayChannelContext)?.Channel?.Id == refObject?.Id) && refObject != null);
                    }
                    else if (context.StreamingSession is AiringStreamingSession)
                    {
                        var refObject = (context.StreamingSession as AiringStreamingSession).Airing;
                        streamingEventInfo = _StreamingEventInfos.FirstOrDefault(e => ((e.UserActionContext as UserRequestsPlayAiringContext)?.Airing?.Id == refObject?.Id) && refObject != null);
                    }
                    else if (context.StreamingSession is RecordingStreamingSession)
                    {
                        var refObject = (context.StreamingSession as RecordingStreamingSession).Recording;
                        streamingEventInfo = _StreamingEventInfos.FirstOrDefault(e => ((e.UserActionContext as UserRequestsPlayRecordingContext)?.Recording?.Id == refObject?.Id) && refObject != null);
                    }

                    // Make sure that the streaming session (and its URL) is stored with the matching user request.
                    if (streamingEventInfo != null)
                    {
                        // The video playing, stopped and paused handlers find entries only through
                        // this session's Uri. A request that never gets a session is therefore
                        // ignored by those handlers.
                        streamingEventInfo.StreamingSession = context.StreamingSession;
                    }
                }
            }

            return Task.FromResult<bool>(true);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionClosedContext>.ReceiveMessage(StreamingSessionClosedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // A closed session changes no state and logs nothing.
        protected virtual Task ReceiveMessage(StreamingSessionClosedContext context, CancellationToken? cancellationToken)
        {
            return Task.FromResult<bool>(true);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<ProgramChangedContext>.ReceiveMessage(ProgramChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Applies a program change to the newest stored request only.
        protected virtual Task ReceiveMessage(ProgramChangedContext context, CancellationToken? cancellationToken)
        {
            Task retVal = Task.FromResult<object>(null);

            if (context == null)
                return retVal;

            StreamingEventInfo streamingEventInfo = null;

            lock (_StreamingEventInfos)
            {
                streamingEventInfo = _StreamingEventInfos.FirstOrDefault();
            }

            // For a live channel request, the new airing, channel and program are written onto the
            // stored request, so later channel Stop messages carry them. A program change message
            // is logged with the request's ActionContext.
            if (streamingEventInfo?.UserActionContext is UserRequestsPlayChannelContext)
            {
                var uac = streamingEventInfo.UserActionContext as UserRequestsPlayChannelContext;

                uac.Airing = context.Airing;
                uac.Channel = context.Channel;
                uac.Program = context.Program;

                retVal = LogProgramChangeMessage(null, context.Airing, context.Program, context.Channel, uac.ActionContext, cancellationToken);
            }
            else if (streamingEventInfo?.UserActionContext is UserRequestsPlayAiringContext)
            {
                var uac = streamingEventInfo.UserActionContext as UserRequestsPlayAiringContext;
                uac.Airing = context.Airing;
                uac.Channel = context.Channel;
                uac.Program = context.Program;

                // Here we need to reset the UserControlActionContext for the case that the user seeks during playback and after the live point.
                // Live point is always considered as a user action of play.
                streamingEventInfo.UserControlActionContext = null;
            }

            return retVal;
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppConfigurationSettingsContext>.ReceiveMessage(AppConfigurationSettingsContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Only configurations whose OtherProperties contain the "Succeeded" key produce a
        // boot-config-load message.
        protected virtual async Task ReceiveMessage(AppConfigurationSettingsContext context, CancellationToken? cancellationToken)
        {
            if (context != null && context.OtherProperties.ContainsKey(KEY_CONFIGLOAD_SUCCEEDED))
            {
                try
                {
                    // Log even if shared configuration fails to load - it will use the the same configuration as the app.
                    await LogBootConfigLoadMessage(null, context.ConfigurationSettingsUri, (bool)context.OtherProperties[KEY_CONFIGLOAD_SUCCEEDED], cancellationToken).ConfigureAwait(false);
                }
                catch (Exception) { }
            }
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // A Login change logs a log-on message: Automatic when IsImplicit is true, Manual when it
        // is false or null. Any other change type logs a log-off, with the previous user id taken
        // from OtherProperties or null when the key is absent.
        protected virtual Task ReceiveMessage(UserAuthenticationContext context, CancellationToken? cancellationToken)
        {
            if (context.ChangeType == AuthenticationType.Login)
                return LogUserSessionMessageLogOn(context.Timestamp, context.IsImplicit ?? false, cancellationToken);

            return LogUserSessionMessageLogOff(
                context.Timestamp,
                (context.OtherProperties.ContainsKey(KEY_LOGOFF_PREVIOUSUSERID)) ? context.OtherProperties[KEY_LOGOFF_PREVIOUSUSERID].ToString() : null,
                cancellationToken);
        }

        #endregion

        #region User Requests

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayChannelContext>.ReceiveMessage(UserRequestsPlayChannelContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Channel, recording and airing requests all share HandleUserRequestsPlayItem.
        protected virtual Task ReceiveMessage(UserRequestsPlayChannelContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayRecordingContext>.ReceiveMessage(UserRequestsPlayRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(UserRequestsPlayRecordingContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayAiringContext>.ReceiveMessage(UserRequestsPlayAiringContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(UserRequestsPlayAiringContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        // Records a play request as the newest StreamingEventInfo, stamped with the local
        // DateTime.Now rather than TimeService. A null context is ignored and yields a completed
        // task.
        protected virtual Task HandleUserRequestsPlayItem(UserActionContext context, CancellationToken? cancellationToken)
        {
            Task returnValue = Task.FromResult<object>(null);
            var isStartOver = false;
            UserRequestsPlayAiringContext typedUac = null;

            if (context != null)
            {
                lock (_StreamingEventInfos)
                {
                    var sei = new StreamingEventInfo()
                    {
                        TimeStamp = DateTime.Now,
                        UserActionContext = context
                    };

                    // Inserting at index 0 keeps the list newest-first, which all the
                    // FirstOrDefault lookups rely on.
                    _StreamingEventInfos.Insert(0, sei);

                    typedUac = context as UserRequestsPlayAiringContext;
                    // An airing request with PlayAction Resume is also treated as a Resume player
                    // control.
                    if (typedUac != null && typedUac.PlayAction == PlayActionType.Resume)
                    {
                        isStartOver = true;
                    }
                }

                // The synthesized control is handled after the lock is released, because the
                // control handler takes the same lock and awaits inside.
                if (isStartOver)
                {
                    // Trace: the control handler finds the airing entry just inserted. It is not a
                    // channel request, so it goes to HandleUserRequestsControl, which logs nothing
                    // for airings. It then stores this Resume as the entry's
                    // UserControlActionContext.
                    returnValue = ReceiveMessage(new UserRequestsPlayerControlContext
                    {
                        Action = PlayerControlAction.Resume,
                        PlayerId = typedUac.PlayerId,
                        Position = typedUac.Position,
                        User = context.User
                    }, cancellationToken);
                }
            }

            return returnValue;
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsPlayerControlContext>.ReceiveMessage(UserRequestsPlayerControlContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Applies a player control to the newest stored play request.
        protected virtual async Task ReceiveMessage(UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            if (context != null)
            {
                StreamingEventInfo sei;

                lock (_StreamingEventInfos)
                {
                    // Finds the newest entry whose request is a channel, airing or recording play
                    // request.
                    sei = _StreamingEventInfos.FirstOrDefault(s => s.UserActionContext is UserRequestsPlayAiringContext ||
                                                                    s.UserActionContext is UserRequestsPlayChannelContext ||
                                                                    s.UserActionContext is UserRequestsPlayRecordingContext);
                }

                // When a PlayChannel is still present in the queue and a Pause/Stop/LiveSeek is executed,
                // we need to change the PlayChannel to a PlayAiring.
                var uPlayChannel = sei?.UserActionContext as UserRequestsPlayChannelContext;
                // A Pause or LiveSeek on a live channel turns the channel request into an airing
                // request. The channel entry is dropped from the list.
                if (uPlayChannel != null && (context.Action == PlayerControlAction.Pause || context.Action == PlayerControlAction.LiveSeek))
                {
                    lock (_StreamingEventInfos)
                    {
                        _StreamingEventInfos.Remove(sei);
                    }

                    // A channel Stop is logged only when the delayed channel-start message was
                    // already sent by the timer. A pending, unsent one produces no Stop here.
                    if (_IsChannelPlaying && _IsChannelPlayingLogged.GetValueOrDefault(false))
                    {
                        // It needs to be logged only if the event has been flushed to AVR
                        if (sei.UserActionContext is UserRequestsPlayChannelContext uac)
                        {
                            await LogDTVChannelChangeMessage(null, uac.Channel, uac.Airing, uac.Program, StartPoint.Stop, cancellationToken).ConfigureAwait(false);
                        }
                    }

                    // Pause is transformed into StartOver in order to allow for the user to return to live.
                    var isLiveSeek = PlayActionType.StartOver;
                    // Pause always becomes StartOver. LiveSeek becomes Play only when the position
                    // is under one second, where a null position counts as zero. Example: LiveSeek
                    // at 0.4 s gives Play; LiveSeek at 30 s gives StartOver.
                    if (context.Action == PlayerControlAction.LiveSeek)
                    {
                        if (context.Position.GetValueOrDefault() < TimeSpan.FromSeconds(1))
                        {
                            // This should log a PLAY with START_POINT = 0
                            isLiveSeek = PlayActionType.Play;
                        }
                    }

                    // The new airing request keeps the channel request's airing, program, channel
                    // and action context. It takes the player, position and user from the control.
                    var playAiring = new UserRequestsPlayAiringContext()
                    {
                        ActionContext = uPlayChannel.ActionContext,
                        Airing = uPlayChannel.Airing,
                        Channel = uPlayChannel.Channel,
                        PlayerId = context.PlayerId,
                        Position = context.Position,
                        PlayAction = isLiveSeek,
                        Program = uPlayChannel.Program,
                        User = context.User
                    };

                    // Goes through the play-airing handler, so the new request becomes the newest
                    // entry. Its PlayAction is Play or StartOver, never Resume, so no further
                    // control is synthesized.
                    await ReceiveMessage(playAiring, cancellationToken).ConfigureAwait(false);

                    // The control is handled by re-sending it as a play airing with the position the user is on.
                    sei = null;
                }

                // Any other control, including Pause or LiveSeek on an airing or recording, is
                // logged and then stored on the entry.
                if (sei != null)
                {
                    await HandleUserRequestsControl(sei, context, cancellationToken).ConfigureAwait(false);

                    // We need to keep only the latest of the control messages to prevent duplicate messages in AVR.
                    sei.UserControlActionContext = context;
                }
            }
        }

        // Logs messages only for recording requests. For a LiveSeek or Resume it sends that action
        // followed by StartPlay; all other controls and request types log nothing.
        protected virtual async Task HandleUserRequestsControl(StreamingEventInfo sei, UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayRecordingContext)
            {
                // Live seek and Resume are the only supported controls for NPVR
                var typedUac = sei.UserActionContext as UserRequestsPlayRecordingContext;

                if (context.Action == PlayerControlAction.LiveSeek || context.Action == PlayerControlAction.Resume)
                {
                    await LogNPVRViewingMessage(null, typedUac.Recording, typedUac.Program, typedUac.Channel, context.Action, cancellationToken).ConfigureAwait(false);
                    // Every RTSP control message needs to be followed by a START_PLAY message
                    await LogNPVRViewingMessage(null, typedUac.Recording, typedUac.Program, typedUac.Channel, PlayerControlAction.StartPlay, cancellationToken).ConfigureAwait(false);
                }
            }
        }

        // Checks whether the airing has ended and, if so, leaves time-shift mode, stepping each
        // message 1 ms apart so they sort in emission order. Otherwise it logs the change of
        // position at the current time.
        [Obsolete("2018/08/28 - TS messages are not longer to be sent, therefore LogCUPlayingEvent is used.")]
        private async Task LogCUOrTSChangePositionEvent(StreamingEventInfo sei, UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            var initialContext = sei?.UserActionContext as UserRequestsPlayAiringContext;

            if (context == null)
                return;

            DateTime now = TimeService.GetCurrentTime();
            var uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(false);
            // The end is Airing.Start plus the program duration, or zero with no program. Example:
            // start 20:00 with a 60-minute program, and now is 21:10, so the airing has ended.
            if (initialContext.Airing.Start.Add(initialContext?.Program?.Duration ?? TimeSpan.Zero) < now)
            {
                // Acts only when _IsInTSMode is true. It resets it to false before the four
                // messages are sent.
                if (_IsInTSMode.HasValue && _IsInTSMode.Value)
                {
                    var tempDate = now;
                    _IsInTSMode = false;
                    await LogTimeShiftChangePosition(tempDate, initialContext, context.Action, sei?.VideoAuditContext is VideoPlayingContext, cancellationToken).ConfigureAwait(false);
                    tempDate = tempDate.AddMilliseconds(1);
                    await LogTimeShiftMessage(tempDate, initialContext.Airing, initialContext.Program, initialContext.Channel, PlayerControlAction.Stop, cancellationToken).ConfigureAwait(false);
                    tempDate = tempDate.AddMilliseconds(1);
                    await LogTimeShiftMessage(tempDate, initialContext.Airing, initialContext.Program, initialContext.Channel, TimeShiftAction.Left, cancellationToken).ConfigureAwait(false);
                    tempDate = tempDate.AddMilliseconds(1);
                    await LogCUTVMessage(tempDate, initialContext.Channel, initialContext.Program, CUTVArea.ProgramAction, CUTVAction.Start, uiLanguage, cancellationToken).ConfigureAwait(false);
                }
            }
            else
            {
                await LogTimeShiftChangePosition(now, initialContext, context.Action, sei?.VideoAuditContext is VideoPlayingContext, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Should be called only if one of the types is TS.
        /// </summary>
        /// <param name="isCUTV"></param>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        protected virtual async Task LogSwitchBetweenCUAndTS(bool isCUTV, UserRequestsPlayAiringContext context, CancellationToken? cancellationToken)
        {
            DateTime now = TimeService.GetCurrentTime();
            var uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(false);

            var tempDate = now;
            if (isCUTV)
            {
                await LogTimeShiftMessage(tempDate, context.Airing, context.Program, context.Channel, PlayerControlAction.Stop, cancellationToken).ConfigureAwait(false);
                tempDate = tempDate.AddMilliseconds(1);
                await LogTimeShiftMessage(tempDate, context.Airing, context.Program, context.Channel, TimeShiftAction.Left, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                // Uses the overload taking the request's ActionContext instead of a CUTVArea.
                await LogCUTVMessage(tempDate, context.Channel, context.Program, context.ActionContext, CUTVAction.Stop, uiLanguage, cancellationToken).ConfigureAwait(false);
                tempDate = tempDate.AddMilliseconds(1);
                await LogTimeShiftMessage(tempDate, context.Airing, context.Program, context.Channel, TimeShiftAction.Entered, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Log a record or series of record.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsRecordingContext>.ReceiveMessage(UserRequestsRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // A single recording request logs a PVR user event with a null series detail.
        protected virtual Task ReceiveMessage(UserRequestsRecordingContext context, CancellationToken? cancellationToken)
        {
            return LogPVRUserEventMessage(null, context.Recording, null, context.Program, context.Channel, context.RecordingAction, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<UserRequestsSeriesRecordingContext>.ReceiveMessage(UserRequestsSeriesRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // A series request logs the same message type with a null recording and the series detail.
        protected virtual Task ReceiveMessage(UserRequestsSeriesRecordingContext context, CancellationToken? cancellationToken)
        {
            return LogPVRUserEventMessage(null, null, context.SeriesDetail, context.Program, context.Channel, context.RecordingAction, cancellationToken);
        }

        #endregion
        #region Video Playback

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoPlayingContext>.ReceiveMessage(VideoPlayingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs the playback start for the request whose streaming session URI matches the video's
        // URI.
        protected virtual Task ReceiveMessage(VideoPlayingContext context, CancellationToken? cancellationToken)
        {
            Task retVal = Task.FromResult<object>(null);
            if (null != context?.Uri)
            {
                StreamingEventInfo sei = null;

                lock (_StreamingEventInfos)
                {
                    sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
                }

                if (sei?.UserActionContext != null)
                {
                    // Block a second video.playing event for the same session.
                    if (!(sei?.VideoAuditContext is VideoPlayingContext))
                    {
                        retVal = LogVideoPlayingEvent(sei, context, cancellationToken);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Logs the playback start for the user request stored in the streaming event info.
        /// </summary>
        /// <param name="sei"></param>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        protected virtual async Task LogVideoPlayingEvent(StreamingEventInfo sei, VideoAuditContext context, CancellationToken? cancellationToken)
        {
            // Dispatches on the stored request type. Channel requests store a delayed channel
            // message, recording requests log an NPVR viewing message, and airing requests log CU
            // playing messages.
            if (sei?.UserActionContext is UserRequestsPlayChannelContext)
            {
                _IsInTSMode = null; // Reset TSMode variable; At this moment we do not know if the user enters TS or CUTV
                // 1. User request play Channel
                UserRequestsPlayChannelContext typedUac;

                if ((typedUac = sei?.UserActionContext as UserRequestsPlayChannelContext) != null)
                {
                    // 2. Log ChannelChangePosition
                    sei.VideoAuditContext = context;
                    // If the timer is not active, this stores nothing and the channel start is
                    // never logged.
                    await TemporarilyStoreDTVChannelMessage(null, typedUac.Channel, typedUac.Airing, typedUac.Program, typedUac.ActionContext, cancellationToken).ConfigureAwait(false);
                }
            }
            else if (sei?.UserActionContext is UserRequestsPlayRecordingContext)
            {
                _IsInTSMode = null; // Reset TSMode variable; At this moment we do not know if the user enters TS or CUTV
                // 1. User request play NPVR
                UserRequestsPlayRecordingContext typedUac;

                if ((typedUac = sei?.UserActionContext as UserRequestsPlayRecordingContext) != null)
                {
                    // 2. Log NPVRViewing
                    RTSPAction currentAction = RTSPAction.Undefined;
                    // Example: a recording request with PlayAction Play or Resume gives
                    // InitialPlay. A StartOver request whose last control was Resume gives
                    // ResumePlay. Anything else stays Undefined.
                    if (typedUac.PlayAction == PlayActionType.Play || typedUac.PlayAction == PlayActionType.Resume)
                    {
                        currentAction = RTSPAction.InitialPlay;
                    }
                    else if (sei.UserControlActionContext?.Action == PlayerControlAction.Resume)
                    {
                        currentAction = RTSPAction.ResumePlay;
                    }
                    sei.VideoAuditContext = context;
                    await LogNPVRViewingMessage(null, typedUac.Recording, typedUac.Program, typedUac.Channel, currentAction, cancellationToken).ConfigureAwait(false);
                }
            }
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext)
            {
                // 3. Log CU Playing
                await LogCUPlayingEvent(sei, cancellationToken).ConfigureAwait(false);
                // Assigned after LogCUPlayingEvent, because that method reads the previous
                // VideoAuditContext to choose its action and to decide on the start-over message.
                sei.VideoAuditContext = context;
            }
        }

        /// <summary>
        /// Log a CUTV playing messages.
        /// </summary>
        /// <returns></returns>
        protected virtual async Task LogCUPlayingEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            if (!(sei?.UserActionContext is UserRequestsPlayAiringContext context))
            {
                return;
            }

            DateTime now = TimeService.GetCurrentTime();
            var uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(false);

            CUTVAction action = null;

            if (sei.VideoAuditContext != null)
            {
                // The CUTVAction START needs to be logged only if the CUTVAction ENDED has been sent earlier
                action = CUTVAction.Start;
            }
            else if (context.PlayAction == PlayActionType.Play)
            {
                action = CUTVAction.StartOver;
            }
            else if (context.PlayAction == PlayActionType.Resume || context.PlayAction == PlayActionType.StartOver)
            {
                action = CUTVAction.Start;
            }

            // Setting false makes a later video stop for this airing log a CU Stop rather than
            // time-shift messages.
            _IsInTSMode = false;

            // A START_OVER message precedes the first CU message of a playback session
            if (sei.VideoAuditContext == null) 
                {
                    await LogSOMessage(now, context.Channel, context.Program, cancellationToken).ConfigureAwait(false);
                }

            // Stamped two ticks after the start-over message, which uses "now", so that message
            // sorts first.
            await LogCUTVMessage(now.AddTicks(2), context.Channel, context.Program, context.ActionContext, action, uiLanguage, cancellationToken).ConfigureAwait(false);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoStoppedContext>.ReceiveMessage(VideoStoppedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs the stop messages for the session whose URI matches. It then records the stopped
        // context, so a following playing event on that session is no longer blocked.
        protected virtual async Task ReceiveMessage(VideoStoppedContext context, CancellationToken? cancellationToken)
        {
            if (null != context?.Uri)
            {
                StreamingEventInfo sei;

                // Every Play is precended by a Stop - therefore the Stop must be reentrant which in this case means after a Play the associated Stop and ONLY this one will be rindered
                // This in regards to the request Uri
                lock (_StreamingEventInfos)
                {
                    sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
                }

                if (sei?.UserActionContext != null)
                {
                    await LogVideoStoppedEvent(sei, cancellationToken).ConfigureAwait(false);
                    sei.VideoAuditContext = context;
                }
            }
        }

        // Dispatches the stop on the stored request type: a channel Stop, an NPVR Stop, or a CU or
        // time-shift stop for airings.
        protected virtual async Task LogVideoStoppedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayChannelContext)
            {
                UserRequestsPlayChannelContext typedUac;

                if ((typedUac = sei?.UserActionContext as UserRequestsPlayChannelContext) != null)
                {
                    // The sent flag is read before the lock resets it. Example: a stop 3 s into
                    // playback with a 10 s threshold finds it false, so the pending message is
                    // discarded and nothing is logged.
                    var isChannelPlaying = _IsChannelPlayingLogged.GetValueOrDefault();

                    // Clearing _LiveChannelMessage and _IsChannelPlaying here stops the timer from
                    // sending the discarded start message later.
                    lock (_Lock_ChannelLivePlaying)
                    {
                        _IsChannelPlaying = false;
                        _IsChannelPlayingLogged = false;
                        _LiveChannelMessage = null;
                    }

                    if (isChannelPlaying)
                    {
                        await LogDTVChannelChangeMessage(null, typedUac.Channel, typedUac.Airing, typedUac.Program,
                            StartPoint.Stop, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
            else if (sei?.UserActionContext is UserRequestsPlayRecordingContext)
            {
                UserRequestsPlayRecordingContext typedUac;

                if ((typedUac = sei?.UserActionContext as UserRequestsPlayRecordingContext) != null)
                {
                    // Any recording stop logs an NPVR Stop at the current time.
                    await LogNPVRViewingMessage(null, typedUac.Recording, typedUac.Program, typedUac.Channel, PlayerControlAction.Stop, cancellationToken).ConfigureAwait(false);
                }
            }
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext)
            {
                UserRequestsPlayAiringContext typedUac;

                // While _IsInTSMode is null nothing is logged for airings. It is null after a
                // channel or recording playback start.
                if ((typedUac = sei?.UserActionContext as UserRequestsPlayAiringContext) != null && _IsInTSMode.HasValue)
                {
                    if (_IsInTSMode.Value)
                    {
                        // Reset before logging, so a second stop for the same session logs a CU
                        // Stop instead of repeating the time-shift pair.
                        _IsInTSMode = false;
                        var now = TimeService.GetCurrentTime();

                        // Do not log PROG_CHANGE on video.stop because it will be logged on the next playback triggered
                        await LogTimeShiftMessage(now, typedUac.Airing, typedUac.Program, typedUac.Channel, PlayerControlAction.Stop, cancellationToken).ConfigureAwait(false);
                        // Left is stamped 1 ms after Stop so the pair keeps its order.
                        await LogTimeShiftMessage(now.AddMilliseconds(1), typedUac.Airing, typedUac.Program, typedUac.Channel, TimeShiftAction.Left, cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        var uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(false);
                        // A null timestamp means CreateMessage stamps the CU Stop with the current
                        // time.
                        await LogCUTVMessage(null, typedUac.Channel, typedUac.Program, typedUac.ActionContext, CUTVAction.Stop, uiLanguage, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<VideoPausedContext>.ReceiveMessage(VideoPausedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        // Logs a pause only when the entry's last control was Pause and its last video event was
        // not already a pause. Duplicate paused events are dropped this way.
        protected virtual async Task ReceiveMessage(VideoPausedContext context, CancellationToken? cancellationToken)
        {
            if (null != context?.Uri)
            {
                StreamingEventInfo sei = null;

                lock (_StreamingEventInfos)
                {
                    sei = _StreamingEventInfos.FirstOrDefault(s => s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower());
                }

                if (sei?.UserControlActionContext?.Action == PlayerControlAction.Pause && !(sei?.VideoAuditContext is VideoPausedContext))
                {
                    await LogVideoPausedEvent(sei, cancellationToken).ConfigureAwait(false);
                    sei.VideoAuditContext = context;
                }
            }
        }

        // Recording requests log an NPVR Pause and airing requests a CU Pause. Channel requests
        // and anything else complete without logging.
        protected virtual Task LogVideoPausedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            if (sei?.UserActionContext is UserRequestsPlayRecordingContext)
            {
                var typedUac = sei?.UserActionContext as UserRequestsPlayRecordingContext;
                return LogNPVRViewingMessage(null, typedUac.Recording, typedUac.Program, typedUac.Channel, PlayerControlAction.Pause, cancellationToken);
            }
            else if (sei?.UserActionContext is UserRequestsPlayAiringContext)
            {
                if (sei?.UserActionContext is UserRequestsPlayAiringContext)
                {
                    return LogCUPausedEvent(sei, cancellationToken);
                }
            }

            return Task.FromResult<bool>(true);
        }

        // Logs a CU Pause at the current time for an airing request; other request types return at
        // once.
        protected virtual async Task LogCUPausedEvent(StreamingEventInfo sei, CancellationToken? cancellationToken)
        {
            if (!(sei?.UserActionContext is UserRequestsPlayAiringContext context))
            {
                return;
            }

            DateTime now = TimeService.GetCurrentTime();
            var uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(false);

            await LogCUTVMessage(now, context.Channel, context.Program, context.ActionContext, CUTVAction.Pause, uiLanguage, cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region String/Int Acquiring Methods

        private async Task<string> GetIpAddress()
        {
            string returnValue = "0.0.0.0";
            try
            {
                var response = await this.IpAddressService.GetMyAddress(new GetMyAddressRequestParameters()).ConfigureAwait(false);

                // A null IsError compares unequal to false, so it also keeps the default address.
                if (!IsForbidden(response?.Response) && response?.Response?.IsError == false)
                {
                    returnValue = ConverterFactory.SourceIpAddressToStringConverter.Convert(response.Response.AVRResponse?.SourceIPAddress);
                }
            }
            catch (Exception)
            {
                // Exception intentionally discarded - return default IP.
            }
            return returnValue;
        }

#pragma warning disable SA1009 // Closing parenthesis should be spaced correctly
        // True only when the body is HTML and the status is in the client-error class or is
        // Forbidden. Example: 403 with "text/html; charset=utf-8" is true; 403 with a JSON content
        // type is false; 500 with HTML is false.
        private bool IsForbidden(AVRHttpResponseGetMyAddress response)
        { 
            var statusCode = response.HttpResponse?.StatusCode;
            // Matches "text/html" anywhere in the Content-Type value, ignoring case. A missing
            // header leaves the comparison false.
            bool isHtmlContent = response?.HttpResponse?.GetHeader<Bellelin.Core.HTTP1_1.ContentTypeHeader>()?.FieldValue?.IndexOf(@"text/html", 0, StringComparison.OrdinalIgnoreCase) >= 0;
            return ((statusCode != null && statusCode.GetClass() == Bellelin.Core.HTTP1_1.StatusCodeClass.ClientError) || statusCode == Bellelin.Core.HTTP1_1.StatusCodes.Forbidden)
                && isHtmlContent;
        }
#pragma warning restore SA1009 // Closing parenthesis should be spaced correctly

        #endregion

        #region Log Message Methods

        // Builds the message with the shared device fields and the caller's setter, then submits
        // it. Failures from either step propagate to the caller.
        protected virtual async Task LogMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction, CancellationToken? cancellationToken)
            where TMessage : BaseAVRMessage, new()
        {
            var message = await this.CreateMessage(timeStamp, setParametersAction).ConfigureAwait(false);
            await SubmitMessage(message, cancellationToken).ConfigureAwait(false);
        }

        // Turns a failed log result into an exception with the text "code-details". With a null
        // Error the text is just "-".
        protected virtual async Task SubmitMessage(BaseAVRMessage message, CancellationToken? cancellationToken)
        {
            var result = await LogService.LogMessage(message).ConfigureAwait(false);
            if (!result.IsSuccess)
            {
                throw new Exception(result.Error?.Code + "-" + result.Error?.Details);
            }
        }

        // Fills the fields every message shares, then applies the message-specific setter.
        protected virtual async Task<TMessage> CreateMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction)
            where TMessage : BaseAVRMessage, new()
        {
            var returnValue = new TMessage();

            // The four lookups start together and are awaited with Task.WhenAll. A fault in any of
            // them fails message creation.
            var getDeviceInformationTask = DeviceInformationProvider.GetDeviceInformation();
            var getDeviceNameTask = RegisteredDeviceInformationProvider.GetValue();
            var getIpAddressTask = GetIpAddress();
            var getHouseHoldIdTask = HouseHoldProvider.GetCurrentHouseHoldId();
            // The fallback time is read before awaiting the lookups, so it reflects when creation
            // began.
            var messageTime = timeStamp ?? TimeService.GetCurrentTime();

            await Task.WhenAll(new List<Task> { getDeviceInformationTask, getDeviceNameTask, getIpAddressTask, getHouseHoldIdTask }).ConfigureAwait(false);

            var deviceInformation = getDeviceInformationTask.Result;
            returnValue.OperatingSystem = ConverterFactory.OperatingSystemConverter.Convert(deviceInformation.OperatingSystem);
            returnValue.OSVersion = deviceInformation.OSVersion;
            returnValue.DeviceType = ConverterFactory.DeviceTypeConverter.Convert(deviceInformation.DeviceType);
            returnValue.DeviceName = getDeviceNameTask.Result?.Name;
            returnValue.DeviceId = deviceInformation.Id;
            // UserId and HouseholdId both receive the household id's string form.
            returnValue.UserId = returnValue.HouseholdId = getHouseHoldIdTask.Result.ToString();
            // A null or empty MAC address becomes twelve '0' characters, "000000000000".
            returnValue.MacAddress = (string.IsNullOrEmpty(deviceInformation.MacAddress)) ? new string('0', 12) : deviceInformation.MacAddress;
            returnValue.IPAddress = getIpAddressTask.Result;
            returnValue.Timestamp = messageTime;
            returnValue.UserType = UserType.PBU;
            returnValue.SoftwareVersion = deviceInformation.AppVersion;
            returnValue.SoftwareKey = deviceInformation.AppKey;

            // The setter runs last, so it can override any common field.
            // TemporarilyStoreDTVChannelMessage passes null and fills the message through the
            // converter afterwards.
            setParametersAction?.Invoke(returnValue);

            return returnValue;
        }

        protected virtual Task LogAppBootReadyMessage(DateTime? timeStamp, CancellationToken? cancellationToken)
        {
            // Adds no fields beyond the common ones.
            return LogMessage<BootReadyMessage>(timeStamp, msg => { }, cancellationToken);
        }

        protected virtual Task LogPowerOffMessage(DateTime? timeStamp, bool isLostFocus, CancellationToken? cancellationToken)
        {
            return LogMessage<PowerOffMessage>(timeStamp, msg =>
            {
                // Example: true gives LostFocus; false gives ScreenOff.
                msg.PowerOffCause = (isLostFocus) ? PowerOffCause.LostFocus : PowerOffCause.ScreenOff;
            }, cancellationToken);
        }

        protected virtual Task LogPowerOnMessage(DateTime? timeStamp, bool hasGainedFocus, CancellationToken? cancellationToken)
        {
            return LogMessage<PowerOnMessage>(timeStamp, msg =>
            {
                // Example: true gives GainedFocus; false gives ScreenOn.
                msg.PowerOnCause = (hasGainedFocus) ? PowerOnCause.GainedFocus : PowerOnCause.ScreenOn;
            }, cancellationToken);
        }

        protected virtual Task LogProgramChangeMessage(DateTime? timeStamp, Airing airing, Program program, Channel channel, ActionContext actionContext, CancellationToken? cancellationToken)
        {
            // The factory's converter is cast to the IConverter for this exact tuple shape. If it
            // does not implement that interface, the cast throws InvalidCastException inside the
            // setter.
            return LogMessage<ProgramChangeMessage>(timeStamp, msg =>
            {
                ((IConverter<Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext>, ProgramChangeMessage>)ConverterFactory.AiringChannelProgramToProgramChangeConverter).Convert(Tuple.Create(msg, airing, program, channel, actionContext));
            }, cancellationToken);
        }

        // This overload passes a PlayerControlAction to the converter; the next one passes an
        // RTSPAction.
        protected virtual Task LogNPVRViewingMessage(DateTime? timeStamp, Recording recording, Program program, Channel channel, PlayerControlAction playerControlAction, CancellationToken? cancellationToken)
        {
            return LogMessage<NPVRViewingMessage>(timeStamp, msg =>
            {
                ConverterFactory.RecordingChannelProgramToNPVRViewingMessageConverter.Convert(Tuple.Create(msg, recording, program, channel, playerControlAction));
            }, cancellationToken);
        }

        protected virtual Task LogNPVRViewingMessage(DateTime? timeStamp, Recording recording, Program program, Channel channel, RTSPAction rtspAction, CancellationToken? cancellationToken)
        {
            return LogMessage<NPVRViewingMessage>(timeStamp, msg =>
            {
                ConverterFactory.RecordingChannelProgramToNPVRViewingMessageConverter.Convert(Tuple.Create(msg, recording, program, channel, rtspAction));
            }, cancellationToken);
        }

        // Either the recording or the series detail may be null, depending on which request
        // produced it.
        protected virtual Task LogPVRUserEventMessage(DateTime? timeStamp, Recording recording, SeriesDetail seriesDetail, Program program, Channel channel, RecordingActionType recordingActionType, CancellationToken? cancellationToken)
        {
            return LogMessage<PVRUserEventMessage>(timeStamp, msg =>
            {
                ConverterFactory.RecordingChannelProgramToPVREventMessageConverter.Convert(Tuple.Create(msg, recording, seriesDetail, program, channel, recordingActionType));
            }, cancellationToken);
        }

        // Logs only for Resume or LiveSeek: the action, then StartPlay if playing or Pause
        // otherwise. With a timestamp, the second message is 1 ms later. With null, both take the
        // current time at creation.
        protected virtual async Task LogTimeShiftChangePosition(DateTime? timeStamp, UserRequestsPlayAiringContext initialContext, PlayerControlAction currentAction, bool isCurrentlyPlaying, CancellationToken? cancellationToken)
        {
            if (currentAction == PlayerControlAction.Resume || currentAction == PlayerControlAction.LiveSeek)
            {
                await LogTimeShiftMessage(timeStamp, initialContext.Airing, initialContext.Program, initialContext.Channel, currentAction, cancellationToken).ConfigureAwait(false);
                if (timeStamp.HasValue)
                {
                    timeStamp = timeStamp.Value.AddMilliseconds(1);
                }
                await LogTimeShiftMessage(timeStamp, initialContext.Airing, initialContext.Program, initialContext.Channel, isCurrentlyPlaying ? PlayerControlAction.StartPlay : PlayerControlAction.Pause, cancellationToken).ConfigureAwait(false);
            }
        }

        // This overload passes a PlayerControlAction; the following one passes a TimeShiftAction
        // to the same converter, through a different tuple shape.
        protected virtual Task LogTimeShiftMessage(DateTime? timeStamp, Airing airing, Program program, Channel channel, PlayerControlAction playerControlAction, CancellationToken? cancellationToken)
        {
            return LogMessage<TimeShiftTVMessage>(timeStamp, msg =>
            {
                ((IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction>, TimeShiftTVMessage>)ConverterFactory.AiringChannelProgramToTimeShiftConverter).Convert(Tuple.Create(msg, airing, program, channel, playerControlAction));
            }, cancellationToken);
        }

        protected virtual Task LogTimeShiftMessage(DateTime? timeStamp, Airing airing, Program program, Channel channel, TimeShiftAction timeShiftAction, CancellationToken? cancellationToken)
        {
            return LogMessage<TimeShiftTVMessage>(timeStamp, msg =>
            {
                ((IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction>, TimeShiftTVMessage>)ConverterFactory.AiringChannelProgramToTimeShiftConverter).Convert(Tuple.Create(msg, airing, program, channel, timeShiftAction));
            }, cancellationToken);
        }

        // This overload takes a CUTVArea; the next takes the request's ActionContext instead.
        protected virtual Task LogCUTVMessage(DateTime? timeStamp, Channel channel, Program program, CUTVArea area, CUTVAction action, Selberio.Core.Language language, CancellationToken? cancellationToken)
        {
            return LogMessage<CUTVMessage>(timeStamp, msg =>
            {
                ConverterFactory.ChannelAreaActionToCUTVConverter.Convert(Tuple.Create(msg, channel, program, area, action, language));
            }, cancellationToken);
        }

        protected virtual Task LogCUTVMessage(DateTime? timeStamp, Channel channel, Program program, ActionContext actionContext, CUTVAction action, Selberio.Core.Language language, CancellationToken? cancellationToken)
        {
            return LogMessage<CUTVMessage>(timeStamp, msg =>
            {
                ConverterFactory.ChannelAreaActionToCUTVConverter.Convert(Tuple.Create(msg, channel, program, actionContext, action, language));
            }, cancellationToken);
        }

        // Logs the start-over message that LogCUPlayingEvent sends before the first CU message of
        // a playback.
        protected virtual Task LogSOMessage(DateTime? timeStamp, Channel channel, Program program, CancellationToken? cancellationToken)
        {
            return LogMessage<StartOverMessage>(timeStamp, msg =>
            {
                ConverterFactory.StartOverActionToSOConverter.Convert(Tuple.Create(msg, channel, program));
            }, cancellationToken);
        }

        // This overload takes an ActionContext; the StartPoint overload below is used for the
        // channel Stop messages.
        protected virtual Task LogDTVChannelChangeMessage(DateTime? timeStamp, Channel channel, Airing airing, Program program, ActionContext actionContext, CancellationToken? cancellationToken)
        {
            return LogMessage<DTVChannelChangeMessage>(timeStamp, msg =>
            {
                ((IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext>, DTVChannelChangeMessage>)ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter).Convert(Tuple.Create(msg, channel, airing, program, actionContext));
            }, cancellationToken);
        }

        protected virtual Task LogDTVChannelChangeMessage(DateTime? timeStamp, Channel channel, Airing airing, Program program, StartPoint startPoint, CancellationToken? cancellationToken)
        {
            return LogMessage<DTVChannelChangeMessage>(timeStamp, msg =>
            {
                ((IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, StartPoint>, DTVChannelChangeMessage>)ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter).Convert(Tuple.Create(msg, channel, airing, program, startPoint));
            }, cancellationToken);
        }

        // Copies the configuration URI and the success flag onto the message.
        protected virtual Task LogBootConfigLoadMessage(DateTime? timeStamp, Uri bootConfigUri, bool succeeded, CancellationToken? cancellationToken)
        {
            return LogMessage<BootConfigLoadMessage>(timeStamp, msg =>
            {
                msg.BootConfigurationUri = bootConfigUri;
                msg.Succeeded = succeeded;
            }, cancellationToken);
        }

        // Implicit log-ons are marked Automatic; explicit ones Manual.
        protected virtual Task LogUserSessionMessageLogOn(DateTime? timeStamp, bool isImplicitLogon, CancellationToken? cancellationToken)
        {
            return LogMessage<UserSessionMessage>(timeStamp, msg =>
            {
                msg.Action = UserSessionAction.Login;
                msg.Context = (isImplicitLogon) ? UserSessionContext.Automatic : UserSessionContext.Manual;
            }, cancellationToken);
        }

        // The Logout context marks the log-off. PreviousUserId is null when the context carried no
        // previous id.
        protected virtual Task LogUserSessionMessageLogOff(DateTime? timeStamp, string loggedOffUserId, CancellationToken? cancellationToken)
        {
            return LogMessage<UserSessionMessage>(timeStamp, msg =>
            {
                msg.Action = UserSessionAction.Login;
                msg.Context = UserSessionContext.Logout;
                msg.PreviousUserId = loggedOffUserId;
            }, cancellationToken);
        }

        #endregion

        #region Runnable

        // Creates the live channel timer once. The flag is checked again inside the lock, so
        // concurrent or repeated Start calls create a single timer.
        Task Bellelin.Core.Runnable.TaskBased.IRunnable.Start(CancellationToken? cancellationToken)
        {
            if (!_IsChannelLivePlayingTimerActive)
            {
                lock (_Lock_ChannelLivePlayingTimer)
                {
                    if (!_IsChannelLivePlayingTimerActive)
                    {
                        _IsChannelLivePlayingTimerActive = true;
                        // The timer callback runs OnChannelLivePlayerTimerTick, which checks
                        // whether a pending channel message is due.
                        _ChannelLivePlayingTimer = new Bellelin.Core.Timer(async state => { await OnChannelLivePlayerTimerTick(state).ConfigureAwait(false); }, null, 0, 1000, true);
                    }
                }
            }

            return Task.FromResult<bool>(true);
        }

        // Each tick delegates to SendDTVMessageIfNeeded.
        protected virtual async Task OnChannelLivePlayerTimerTick(object state)
        {
            // When a live channel is being played, the log is postponed and only issued
            // if the player has not been stopped within the configured threshold.
            await SendDTVMessageIfNeeded().ConfigureAwait(false);
        }

        // Builds the full channel message now, so its Timestamp is the playback start time the
        // threshold is measured from. It then swaps it in under the lock, replacing any unsent
        // earlier message.
        protected virtual async Task TemporarilyStoreDTVChannelMessage(DateTime? timeStamp, Channel channel, Airing airing, Program program, ActionContext actionContext, CancellationToken? cancellationToken)
        {
            if (_IsChannelLivePlayingTimerActive)
            {
                var message = await CreateMessage<DTVChannelChangeMessage>(timeStamp, null).ConfigureAwait(false);
                ((IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext>, DTVChannelChangeMessage>)ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter).Convert(Tuple.Create(message, channel, airing, program, actionContext));

                lock (_Lock_ChannelLivePlaying)
                {
                    _LiveChannelMessage = message;
                    _IsChannelPlayingLogged = false;
                    _IsChannelPlaying = true;
                }
            }
        }

        // Sends the pending channel message once its timestamp plus the threshold lies in the
        // past. A null threshold counts as zero. Example: stored at 20:00:00 with a 10 s
        // threshold, a tick at 20:00:10.4 sends it; a stop at 20:00:05 clears it first.
        protected virtual async Task SendDTVMessageIfNeeded()
        {
            if (_IsChannelPlaying && !_IsChannelPlayingLogged.GetValueOrDefault())
            {
                var storedMessage = _LiveChannelMessage;
                if (storedMessage != null)
                {
                    var triggerTime = storedMessage.Timestamp;
                    var currentTime = TimeService.GetCurrentTime();
                    var threshold = (await OrchestratorSettingsProvider.GetSettings().ConfigureAwait(false)).DTVChannelMessageThreshold;
                    var logMessage = false;
                    if (triggerTime.Add(threshold.GetValueOrDefault()) < currentTime)
                    {
                        lock (_Lock_ChannelLivePlaying)
                        {
                            // Rechecked under the lock, so a stop that ran after the first check
                            // prevents sending. Two overlapping ticks send at most once.
                            if (_IsChannelPlaying && storedMessage != null && !_IsChannelPlayingLogged.GetValueOrDefault())
                            {
                                logMessage = true;
                                _IsChannelPlayingLogged = true;
                                _LiveChannelMessage = null;
                            }
                        }

                        if (logMessage)
                        {
                            // Sent straight to the log service rather than through SubmitMessage,
                            // so a failed result is not turned into an exception here.
                            await LogService.LogMessage(storedMessage).ConfigureAwait(false);
                        }
                    }
                }
            }
        }

        Task Bellelin.Core.Runnable.TaskBased.IRunnable.Stop(CancellationToken? cancellationToken)
        {
            return Stop(cancellationToken);
        }

        // Clears the active flag first, so no further channel message is stored. It then disposes
        // the timer and resets the channel flags, with _IsChannelPlayingLogged back to null. A
        // later Start creates a new timer.
        protected virtual Task Stop(CancellationToken? cancellationToken)
        {
            _IsChannelLivePlayingTimerActive = false;

            if (_ChannelLivePlayingTimer != null)
            {
                lock (_Lock_ChannelLivePlaying)
                {
                    if (_ChannelLivePlayingTimer != null)
                    {
                        try
                        {
                            // A TaskCanceledException from disposal is ignored; any other
                            // exception propagates out of Stop.
                            _ChannelLivePlayingTimer.Dispose();
                        }
                        catch (TaskCanceledException)
                        { /* IGNORED */}
                        _IsChannelPlaying = false;
                        _IsChannelPlayingLogged = null;
                        _ChannelLivePlayingTimer = null;
                    }
                }
            }

            return Task.FromResult<bool>(true);
        }
        #endregion
    }
}
