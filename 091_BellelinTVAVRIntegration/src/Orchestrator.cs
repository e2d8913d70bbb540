/*
 * Turns application lifecycle, user-action and video-audit messages from an event bus into AVR
 * event records written through the log service. The constructor rejects any null dependency and
 * then starts three routines that register this instance as receiver for each message type. Each
 * message type has an explicit interface method that forwards to a protected virtual overload, so
 * a subclass can change handling one type at a time. Play requests are pushed to the front of
 * `_StreamingEventInfos`, and later streaming-session, program-change and player-control messages
 * read or update the newest entry there, so they only find something once a play request has
 * arrived. The activation time and current experience are set by navigation messages and read when
 * focus is lost or the app is suspended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Time;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.Facade;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Messages.Model.InstrumentationDefinition;

namespace Bellelin.TV.AVRIntegration
{
    /// <summary>
    ///     Orchestrator ::: orchestrate XEN Message Flows with the AVR subsystem
    /// </summary>
    public partial class Orchestrator : IRunnable,

        // APP Event Message subscriptions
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

        // User Action Message subscriptions
        IReceiver<UserRequestsPlayChannelContext>,
        IReceiver<UserRequestsPlayRecordingContext>,
        IReceiver<UserRequestsPlayAiringContext>,
        IReceiver<UserRequestsPlayerControlContext>,
        IReceiver<UserRequestsRecordingContext>,
        IReceiver<UserRequestsSeriesRecordingContext>,
        IReceiver<UserAuthenticationContext>,

        // Video Audit Messages
        IReceiver<VideoPlayingContext>,
        IReceiver<VideoStoppedContext>,
        IReceiver<VideoPausedContext>
    {
        /// <summary>
        /// Recent play requests, newest first, because HandleUserRequestsPlayItem inserts at index
        /// 0. Every handler that reads or changes it locks on the list itself. Streaming-session,
        /// program-change and player-control handlers use it to link their messages to the request
        /// that started playback.
        /// </summary>
        private LimitedList<StreamingEventInfo> _StreamingEventInfos = new LimitedList<StreamingEventInfo>(5u);

        protected const string KEY_CONFIGLOAD_SUCCEEDED = "Succeeded";

        /// <summary>
        /// Key into a log-off message's OtherProperties. When present, its value is turned into a
        /// string and passed as the previous id to LogUserSessionMessageLogOff; when absent, null
        /// is passed.
        /// </summary>
        protected const string KEY_LOGOFF_PREVIOUSUSERID = "HouseHoldId";


        /// <summary>
        /// Every dependency is checked before any subscription starts, so a null argument throws
        /// ArgumentNullException and no receiver is registered. The three subscription routines
        /// return void, so the constructor starts them and returns without waiting for registration
        /// to finish.
        /// </summary>
        public Orchestrator(ISubscriptionManager eventBus, ILogService logService, IGetMyIpAddressService ipAddressService, IReadOnlyOrchestratorSettingsProvider orchestratorSettingsProvider, ITimeService timeService, IReadOnlyDeviceInformationProvider deviceInformationProvider, IReadOnlyHouseHoldProvider houseHoldProvider, IReadOnlyUILanguageProvider uiLanguageProvider, IValueProvider<RegisteredDeviceInformation> registeredDeviceInformationProvider)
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

            // App events, then user actions, then video audit. Each routine awaits its own
            // registrations in sequence, but the three routines are not awaited here, so their
            // registrations can interleave.
            this.SubscribeToAppEvents();
            this.SubscribeToUserActions();
            this.SubscribeToVideoAuditEvents();
        }

        protected virtual ISubscriptionManager EventBus { get; }

        protected virtual ILogService LogService { get; }

        protected virtual IGetMyIpAddressService IpAddressService { get; }

        protected virtual ITimeService TimeService { get; }

        protected virtual IReadOnlyDeviceInformationProvider DeviceInformationProvider { get; }

        protected virtual IReadOnlyHouseHoldProvider HouseHoldProvider { get; }

        protected virtual IReadOnlyUILanguageProvider UiLanguageProvider { get; }

        protected virtual IReadOnlyOrchestratorSettingsProvider OrchestratorSettingsProvider { get; }

        protected virtual IValueProvider<RegisteredDeviceInformation> RegisteredDeviceInformationProvider { get; }

        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        protected virtual Dictionary<Type, ISubscriptionToken> SubscriptionTokens { get; } = new Dictionary<Type, ISubscriptionToken>();

        protected readonly object _Lock_ChannelLivePlayingTimer = new object();
        protected readonly object _Lock_ChannelLivePlaying = new object();
        protected bool _IsChannelLivePlayingTimerActive = false;  // to indicate the timer is to log the channel playing state in 5 mins interval
        protected global::Bellelin.Core.Timer _ChannelLivePlayingTimer = null;
        /// <summary>
        /// Passed as the third DataInfo argument by the suspend handler and by the change-position
        /// event. It is also the condition that lets a Pause count as a player-control event when
        /// no live channel message is held.
        /// </summary>
        protected bool _IsChannelPlaying = false;   // to indicate whether a live channel is playing: used by the 5 mins timer
        protected bool? _IsChannelPlayingLogged = null;   // to ensure: the 1st timer event in which the timer logs a channel is playing and the 4th onwards timer events
        /// <summary>
        /// When this message and its channel are set, LogCUOrTSChangePositionEvent compares that
        /// channel's id with the channel on each incoming player-control message.
        /// </summary>
        protected DTVChannelChangeMessage _LiveChannelMessage = null;

        /// <summary>
        /// Set to the current time whenever navigation reaches "Hub", and read on focus loss and
        /// suspend to measure how long the system has been active. While it is null,
        /// GetValueOrDefault yields DateTime.MinValue, so the elapsed time is far above one day and
        /// the Optout record is written.
        /// </summary>
        private DateTime? _SystemActivatedDateTime = null;
        /// <summary>
        /// Last experience name received from navigation. The suspend handler uses it to choose
        /// between the reported power-off time and the suspend time.
        /// </summary>
        private string _CurrentExperience = null;
        private bool? _IsInTSMode = null;

        /// <summary>
        /// Registers this instance for each lifecycle message type one after another. Because the
        /// method returns void, the constructor cannot await it.
        /// </summary>
        private async void SubscribeToAppEvents()
        {
            // App Event Message subscriptions

            // Subscription for BOOT event
            await this.EventBus.SubscribeAsync<AppBootContext>(this);

            // Subscription for BOOTREADY event
            await this.EventBus.SubscribeAsync<AppBootReadyContext>(this);

            // Subscription for NAVIGATED TO EXPERIENCE event
            await this.EventBus.SubscribeAsync<NavigatedToExperienceContext>(this);

            // Subscription for GOTFOCUS event
            await this.EventBus.SubscribeAsync<AppGotFocusContext>(this);

            // Subscription for LOSTFOCUS event
            await this.EventBus.SubscribeAsync<AppLostFocusContext>(this);

            // Subscription for Suspended event
            await this.EventBus.SubscribeAsync<AppSuspendedContext>(this);

            // Subscription for Resumed event
            await this.EventBus.SubscribeAsync<AppResumedContext>(this);

            // Subscription for STREAMING SESSION OPENED event
            await this.EventBus.SubscribeAsync<StreamingSessionOpenedContext>(this);

            // Subscription for STREAMING SESSION CLOSED event
            await this.EventBus.SubscribeAsync<StreamingSessionClosedContext>(this);

            // Subscription for ProgramChanged event
            await this.EventBus.SubscribeAsync<ProgramChangedContext>(this);

            // Subscription app configuration load event
            await this.EventBus.SubscribeAsync<AppConfigurationSettingsContext>(this);
        }

        /// <summary>
        /// Registers for play, player-control, recording and authentication requests. Every type
        /// listed here needs a matching receiver implementation on the class.
        /// </summary>
        private async void SubscribeToUserActions()
        {
            // User Action Message subscriptions

            // Subscription for PLAY CHANNEL action
            await this.EventBus.SubscribeAsync<UserRequestsPlayChannelContext>(this);

            // Subscription for PLAY RECORDING action
            await this.EventBus.SubscribeAsync<UserRequestsPlayRecordingContext>(this);

            // Subscription for PLAY AIRING action
            await this.EventBus.SubscribeAsync<UserRequestsPlayAiringContext>(this);

            // Subscription for Player Control action (PLAY/PAUSE/STOP/FFWD/RREW/SETPOSITION)
            await this.EventBus.SubscribeAsync<UserRequestsPlayerControlContext>(this);

            // Subscription for PVR actions
            await this.EventBus.SubscribeAsync<UserRequestsRecordingContext>(this);
            // Series recordings use their own message type, so they get a separate registration
            // that routes to the series overload.
            await this.EventBus.SubscribeAsync<UserRequestsSeriesRecordingContext>(this);

            // Subscription for User Authentication (LogOn/LogOff) actions
            await this.EventBus.SubscribeAsync<UserAuthenticationContext>(this);
        }

        /// <summary>
        /// Registers the three video-audit message types. Each arrives through its explicit
        /// receiver method like the other messages do.
        /// </summary>
        private async void SubscribeToVideoAuditEvents()
        {
            // Wiring Video Audit Events 

            // Wiring Video Playing event handler to process incoming VideoPlayingContext messages
            await this.EventBus.SubscribeAsync<VideoPlayingContext>(this);

            // Wiring Video Stopped event handler to process incoming VideoStoppedContext messages
            await this.EventBus.SubscribeAsync<VideoStoppedContext>(this);

            // Wiring Video Paused event handler to process incoming VideoPausedContext messages
            await this.EventBus.SubscribeAsync<VideoPausedContext>(this);
        }

        #region App Event Message handlers

        /// <summary>
        /// Every explicit receiver method follows this pattern: forward to the protected virtual
        /// overload with the same message type, so overload resolution picks the typed handler.
        /// </summary>
        Task IReceiver<AppBootContext>.ReceiveMessage(AppBootContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// A null boot message completes at once with nothing logged. Otherwise the boot time is
        /// logged as a power-on with a second argument of false; the got-focus handler passes true.
        /// </summary>
        protected virtual Task ReceiveMessage(AppBootContext context, CancellationToken? cancellationToken)
        {
            if (context is null)
            {
                return Task.FromResult<object>(null);
            }

            return LogPowerOnMessage(context.BootedAt, false, cancellationToken);
        }

        Task IReceiver<AppBootReadyContext>.ReceiveMessage(AppBootReadyContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// A null message completes without logging. Otherwise only the boot-ready timestamp is
        /// forwarded.
        /// </summary>
        protected virtual Task ReceiveMessage(AppBootReadyContext context, CancellationToken? cancellationToken)
        {
            if (context is null)
            {
                return Task.FromResult<object>(null);
            }

            // log App Boot Ready Message
            return LogAppBootReadyMessage(context.BootReadyAt, cancellationToken);
        }

        Task IReceiver<NavigatedToExperienceContext>.ReceiveMessage(NavigatedToExperienceContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
        /// <summary>
        /// A null message leaves state unchanged. The experience name is stored before the check,
        /// and only the exact, case-sensitive value "Hub" resets the activation time to the time
        /// service's current time.
        /// </summary>
        protected virtual Task ReceiveMessage(NavigatedToExperienceContext context, CancellationToken? cancellationToken)
        {
            if (context != null)
            {
                _CurrentExperience = context.Experience;
                if (context.Experience == "Hub")
                {
                    _SystemActivatedDateTime = this.TimeService.GetCurrentTime();
                }
            }
            // Completes at once; navigation only updates fields and writes no record.
            return Task.FromResult(true);
        }

        Task IReceiver<AppLostFocusContext>.ReceiveMessage(AppLostFocusContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Returns early on a null message or a default LostFocusAt. Otherwise it flushes, writes
        /// an Off playing event, optionally writes an Optout record, and always writes an
        /// ActiveStandby record with recycle mode "Cold", in that order.
        /// </summary>
        protected virtual async Task ReceiveMessage(AppLostFocusContext context, CancellationToken? cancellationToken)
        {
            // this should not happen
            if (context == null || context.LostFocusAt == default)
            {
                return;
            }

            // A freshly constructed AccumulatedActiveState supplies the accumulated playing, pause
            // and trick-play times for the Off event below.
            var accESet = new AccumulatedActiveState();

            // Pending events are pushed through FlushMessages before the Off and standby records
            // below are created.
            await this.FlushMessages(cancellationToken);

            // Get data to raise playing event
            EventInfo info = context.OtherProperties.GetValueOrDefault("Info") as EventInfo;

            // The "Info" entry is optional. If it is missing or is not an EventInfo, the as-cast
            // gives null and every info?. argument becomes null.
            DataInfo dInfo = new DataInfo(context.LostFocusAt, EventType.Off, accESet.AccumulatedPlayingTime, accESet.AccumulatedPauseTime, accESet.AccumulatedTrickPlayTime, null, null, info?.Compression, info?.Sound, info?.IsHD, info?.IsUHD, null, null, null, info?.Channel, info?.Program, null);
            await this.LogCUPlayingEvent(dInfo, cancellationToken);


            // Get data and raise ActiveStandby event
            DateTime unloadTime = context.LostFocusAt;

            DataInfo dInfoStandby;
            // unloadTime compared w. 1 day
            if (unloadTime.Subtract(_SystemActivatedDateTime.GetValueOrDefault(default)).Days >= 1)
            {
                // Log Optout file for the activation before unloading
                var timeSpan = this.TimeService.GetCurrentTime().Subtract(_SystemActivatedDateTime.GetValueOrDefault(default)).TotalSeconds;

                // The elapsed seconds are measured from activation to the time service's current
                // time, not to the unload time.
                dInfoStandby = new DataInfo(unloadTime, EventType.Optout, true, null, null, null, timeSpan);
                await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);
            }

            // RecycleMode = Cold
            dInfoStandby = new DataInfo(unloadTime, EventType.ActiveStandby, true, null, "Cold", _SystemActivatedDateTime);
            await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);
        }

        Task IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Logs the focus time as a power-on with a second argument of true, the counterpart of the
        /// boot handler's false.
        /// </summary>
        protected virtual Task ReceiveMessage(AppGotFocusContext context, CancellationToken? cancellationToken)
        {
            return LogPowerOnMessage(context.GotFocusAt, true, cancellationToken);
        }

        Task IReceiver<AppSuspendedContext>.ReceiveMessage(AppSuspendedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Flushes before the null check, so a flush happens even for a null or undated message.
        /// After that it follows the same Off, optional Optout and ActiveStandby sequence as focus
        /// loss, with recycle mode "Warm".
        /// </summary>
        protected virtual async Task ReceiveMessage(AppSuspendedContext context, CancellationToken? cancellationToken)
        {
            // Trigger push data early to decrease Unloading event lost due to unexpected shut-down without notification
            await this.FlushMessages(cancellationToken);

            // this should not happen
            if (context == null || context.SuspendedAt == default)
            {
                return;
            }

            // Get data to raise playing event
            EventInfo info = context.OtherProperties.GetValueOrDefault("Info") as EventInfo;

            // The third argument here is the live-channel playing flag, unlike the focus-loss
            // handler, which passes accumulated playing time.
            DataInfo dInfo = new DataInfo(context.SuspendedAt, EventType.Off, _IsChannelPlaying, null, null, null, null, info?.Compression, info?.Sound, info?.IsHD, info?.IsUHD, null, null, null, info?.Channel, info?.Program, null);
            await this.LogCUPlayingEvent(dInfo, cancellationToken);


            // Get data to raise ActiveStandby event
            // Actual unload time = max(power off time, not in hub)
            DateTime unloadTime = ((DateTime?)context.OtherProperties.GetValueOrDefault("PowerOffTime")).GetValueOrDefault(context.SuspendedAt);

            // Outside the hub, the suspend time wins over any reported power-off time. For
            // example, with power-off at 22:00 and suspend at 22:05, the unload time is 22:05 when
            // the experience is anything other than "Hub", and 22:00 when it is "Hub" or unset.
            if (!string.IsNullOrEmpty(_CurrentExperience) && _CurrentExperience != "Hub")
            {
                unloadTime = context.SuspendedAt;
            }

            DataInfo dInfoStandby;

            // unloadTime compared w. 1 day
            if (unloadTime.Subtract(_SystemActivatedDateTime.GetValueOrDefault(default)).Days >= 1)
            {
                // Log Optout File
                var timeSpan = this.TimeService.GetCurrentTime().Subtract(_SystemActivatedDateTime.GetValueOrDefault(default)).TotalSeconds;

                dInfoStandby = new DataInfo(unloadTime, EventType.Optout, true, null, null, null, timeSpan);
                await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);
            }

            // RecycleMode = Warm
            dInfoStandby = new DataInfo(unloadTime, EventType.ActiveStandby, true, null, "Warm", _SystemActivatedDateTime);
            await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);
        }

        /// <summary>
        /// Writes a null event through the log service. Both the focus-loss and suspend handlers
        /// call this before writing their own records.
        /// </summary>
        protected virtual async Task FlushMessages(CancellationToken? cancellationToken)
        {
            await this.LogService.WriteAVREvent(null, cancellationToken);
        }

        Task IReceiver<AppResumedContext>.ReceiveMessage(AppResumedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Always writes an ActiveStandby record with recycle mode "PowerOff" first, then possibly
        /// an On event, so the standby record comes before the On record.
        /// </summary>
        protected virtual async Task ReceiveMessage(AppResumedContext context, CancellationToken? cancellationToken)
        {
            // Get data and raise ActiveStandby event
            DateTime onTime = context.ResumedAt;
            string currentExperience = null;
            var dInfoStandby = new DataInfo(onTime, EventType.ActiveStandby, false, null, "PowerOff", _SystemActivatedDateTime);
            await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);

            // A missing "CurrentExperience" key leaves the value null, which counts as "not the
            // full-screen player", so the On event is written.
            if (context.OtherProperties.ContainsKey("CurrentExperience"))
            {
                currentExperience = context.OtherProperties?.GetValueOrDefault("CurrentExperience")?.ToString();
            }

            // entering swimlane mode when power off, raise On event to reset player type
            if (currentExperience != "FullScreenVideoPlayer")
            {
                dInfoStandby = new DataInfo(onTime, EventType.On, false, null, null);
                await this.LogService.WriteAVREvent(dInfoStandby, cancellationToken);
            }
        }

        Task IReceiver<StreamingSessionOpenedContext>.ReceiveMessage(StreamingSessionOpenedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Attaches an opened streaming session to the stored play request it belongs to, so later
        /// player-control logging can pass that session along. Channel sessions match on channel
        /// id, airing sessions on channel id plus start time, and recording sessions on recording
        /// id.
        /// </summary>
        protected virtual Task ReceiveMessage(StreamingSessionOpenedContext context, CancellationToken? cancellationToken)
        {
            if (context != null && context.StreamingSession != null)
            {
                lock (_StreamingEventInfos)
                {
                    StreamingEventInfo info = null;

                    if (context.StreamingSession is ChannelStreamingSession)
                    {
                        Channel channel = (context.StreamingSession as ChannelStreamingSession).Channel;
                        // FirstOrDefault scans newest first, so when several requests match, the
                        // most recent one receives the session.
                        info = _StreamingEventInfos.FirstOrDefault(item => item.UserActionContext != null && item.UserActionContext is UserRequestsPlayChannelContext && (item.UserActionContext as UserRequestsPlayChannelContext).Channel != null && (item.UserActionContext as UserRequestsPlayChannelContext).Channel.Id == channel?.Id);
                    }
                    else if (context.StreamingSession is AiringStreamingSession)
                    {
                        Airing airing = (context.StreamingSession as AiringStreamingSession).Airing;
                        info = _StreamingEventInfos.FirstOrDefault(item => item.UserActionContext != null && item.UserActionContext is UserRequestsPlayAiringContext && (item.UserActionContext as UserRequestsPlayAiringContext).Airing != null && (item.UserActionContext as UserRequestsPlayAiringContext).Airing.ChannelId == airing?.ChannelId && (item.UserActionContext as UserRequestsPlayAiringContext).Airing.StartTime == airing?.StartTime);
                    }
                    else if (context.StreamingSession is RecordingStreamingSession)
                    {
                        Recording recording = (context.StreamingSession as RecordingStreamingSession).Recording;
                        info = _StreamingEventInfos.FirstOrDefault(item => item.UserActionContext != null && item.UserActionContext is UserRequestsPlayRecordingContext && (item.UserActionContext as UserRequestsPlayRecordingContext).Recording != null && (item.UserActionContext as UserRequestsPlayRecordingContext).Recording.RecordingId == recording?.RecordingId);
                    }

                    // When no stored request matches, or the session is of another type, the
                    // session is not kept anywhere.
                    if (info != null)
                    {
                        info.StreamingSession = context.StreamingSession;
                    }
                }
            }
            return Task.FromResult(true);
        }

        Task IReceiver<StreamingSessionClosedContext>.ReceiveMessage(StreamingSessionClosedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Closed sessions are received but change no state and write no record.
        /// </summary>
        protected virtual Task ReceiveMessage(StreamingSessionClosedContext context, CancellationToken? cancellationToken)
        {
            return Task.FromResult(true);
        }

        Task IReceiver<ProgramChangedContext>.ReceiveMessage(ProgramChangedContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Only the newest stored request is looked at. A channel request takes the new airing,
        /// channel and program and a program-change record is logged. An airing request takes the
        /// same values and has its stored control context cleared, with nothing logged. A recording
        /// request, or an empty list, completes with nothing done.
        /// </summary>
        protected virtual Task ReceiveMessage(ProgramChangedContext context, CancellationToken? cancellationToken)
        {
            Task t = Task.FromResult<object>(null);

            if (context == null)
            {
                return t;
            }

            StreamingEventInfo info = null;

            lock (_StreamingEventInfos)
            {
                info = _StreamingEventInfos.FirstOrDefault();
            }

            if (info?.UserActionContext is UserRequestsPlayChannelContext)
            {
                UserRequestsPlayChannelContext message = info.UserActionContext as UserRequestsPlayChannelContext;
                // The stored request object itself is changed, so later readers of that entry see
                // the new program.
                message.Airing = context.Airing;
                message.Channel = context.Channel;
                message.Program = context.Program;

                t = this.LogProgramChangeMessage(null, context.Airing, context.Program, context.Channel, message.ActionContext, cancellationToken);
            }
            else if (info?.UserActionContext is UserRequestsPlayAiringContext)
            {
                UserRequestsPlayAiringContext message = info.UserActionContext as UserRequestsPlayAiringContext;
                message.Airing = context.Airing;
                message.Channel = context.Channel;
                message.Program = context.Program;

                // Clears the last player action recorded for this airing entry by the
                // player-control handler.
                info.UserControlActionContext = null;
            }
            return t;
        }

        Task IReceiver<AppConfigurationSettingsContext>.ReceiveMessage(AppConfigurationSettingsContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Reads the current settings from the IP address service and hands them straight back to
        /// its Update method, together with a message context built from the incoming header and
        /// the caller's cancellation token.
        /// </summary>
        protected virtual async Task ReceiveMessage(AppConfigurationSettingsContext context, CancellationToken? cancellationToken)
        {
            var settings = this.IpAddressService.Settings.Value;

            await this.IpAddressService.Update(settings, new MessageContext(context.Header) { CancellationToken = cancellationToken });
        }

        #endregion

        #region User Action Message handlers

        Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// LogOn logs a session start, with a null IsImplicit treated as false. Every other change
        /// type is logged as a log-off.
        /// </summary>
        protected virtual Task ReceiveMessage(UserAuthenticationContext context, CancellationToken? cancellationToken)
        {
            if (context.ChangeType == AuthenticationType.LogOn)
            {
                return LogUserSessionMessageLogOn(context.Timestamp, context.IsImplicit ?? false, cancellationToken);
            }
            else
            {
                return LogUserSessionMessageLogOff(
                    context.Timestamp,
                    context.OtherProperties.ContainsKey(KEY_LOGOFF_PREVIOUSUSERID) ? context.OtherProperties[KEY_LOGOFF_PREVIOUSUSERID].ToString() : null,
                    cancellationToken);
            }
        }

        Task IReceiver<UserRequestsPlayChannelContext>.ReceiveMessage(UserRequestsPlayChannelContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Channel, recording and airing play requests all go through HandleUserRequestsPlayItem.
        /// </summary>
        protected virtual Task ReceiveMessage(UserRequestsPlayChannelContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        Task IReceiver<UserRequestsPlayRecordingContext>.ReceiveMessage(UserRequestsPlayRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(UserRequestsPlayRecordingContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        Task IReceiver<UserRequestsPlayAiringContext>.ReceiveMessage(UserRequestsPlayAiringContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(UserRequestsPlayAiringContext context, CancellationToken? cancellationToken)
        {
            return HandleUserRequestsPlayItem(context, cancellationToken);
        }

        /// <summary>
        /// A null request completes at once with nothing stored. Otherwise the request is inserted
        /// as the newest entry, stamped with the local DateTime.Now rather than the time service.
        /// An airing request with PlayNow is then also handled as a Play control action.
        /// </summary>
        protected virtual Task HandleUserRequestsPlayItem(UserActionContext context, CancellationToken? cancellationToken)
        {
            Task t = Task.FromResult<object>(null);
            bool bPlayNow = false;
            UserRequestsPlayAiringContext airingContext = null;

            if (context != null)
            {
                lock (_StreamingEventInfos)
                {
                    StreamingEventInfo info = new StreamingEventInfo { TimeStamp = DateTime.Now, UserActionContext = context };
                    _StreamingEventInfos.Insert(0, info);

                    airingContext = context as UserRequestsPlayAiringContext;

                    // Only airing requests can trigger the immediate Play. Channel and recording
                    // requests are stored and wait for a separate player-control message.
                    if (airingContext != null && airingContext.PlayAction == PlayActionType.PlayNow)
                    {
                        bPlayNow = true;
                    }
                }

                // we need to immediately process the UserRequestsPlayingAiringContext with PlayAction of PlayNow, to mimic player control event: Play
                if (bPlayNow)
                {
                    // Runs after the entry has been inserted and the lock released, so the
                    // player-control handler's newest-entry lookup returns this request. The
                    // synthesized message copies the user, player id and position from the airing
                    // request.
                    t = ReceiveMessage(new UserRequestsPlayerControlContext { Action = PlayerControlAction.Play, User = context.User, PlayerId = airingContext.PlayerId, Position = airingContext.Position }, cancellationToken);
                }
            }

            return t;
        }

        Task IReceiver<UserRequestsPlayerControlContext>.ReceiveMessage(UserRequestsPlayerControlContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Player actions apply to the newest stored request. With none stored, nothing is logged
        /// and the action is not recorded.
        /// </summary>
        protected virtual async Task ReceiveMessage(UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            StreamingEventInfo info = null;
            lock (_StreamingEventInfos)
            {
                info = _StreamingEventInfos.FirstOrDefault();
            }

            if (info == null)
            {
                return;
            }

            await this.HandleUserRequestsControl(info, context, cancellationToken);

            // Stored only after logging has finished, so the logging above still sees the entry's
            // previous control context.
            info.UserControlActionContext = context;
        }

        /// <summary>
        /// First writes the change-position playing event, then an action-specific record for Play,
        /// Pause, Stop or SetPosition. Any other action gets only the first step. The session
        /// passed along is null if no opened session matched this entry.
        /// </summary>
        protected virtual async Task HandleUserRequestsControl(StreamingEventInfo sei, UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            await this.LogCUOrTSChangePositionEvent(sei, context, cancellationToken);

            switch (context.Action)
            {
                // PLAY/PAUSE/STOP/FFWD/RREW/SETPOSITION events
                // Context Triggers ::: User clicked Play/Pause/FFWD/RREW/GoToPosition/Stop

                case PlayerControlAction.Play:
                    await LogPlayerControlPlayMessage(context.Timestamp, sei.StreamingSession, info: sei.EventInfo, cancellationToken: cancellationToken);
                    break;

                case PlayerControlAction.Pause:
                    await LogPlayerControlPauseMessage(context.Timestamp, sei.StreamingSession, info: sei.EventInfo, cancellationToken: cancellationToken);
                    break;

                case PlayerControlAction.Stop:
                    await LogPlayerControlStopMessage(context.Timestamp, sei.StreamingSession, info: sei.EventInfo, cancellationToken: cancellationToken);
                    break;

                case PlayerControlAction.SetPosition:
                    await LogPlayerControlPositionMessage(context.Timestamp, sei.StreamingSession, context.Position, info: sei.EventInfo, cancellationToken: cancellationToken);
                    break;
            }
        }

        [Obsolete("2018/08/28 - TS messages are not longer to be sent, therefore LogCUPlayingEvent is used.")]
        private async Task LogCUOrTSChangePositionEvent(StreamingEventInfo sei, UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            bool UserPlayerControlEvent = false;
            if (_LiveChannelMessage != null && _LiveChannelMessage.Channel != null)
            {
                if (_LiveChannelMessage.Channel.Id == context.Channel?.Id)
                {
                    UserPlayerControlEvent = true;
                }
            }
            else if (_IsChannelPlaying && context.Action == PlayerControlAction.Pause)
            {
                UserPlayerControlEvent = true;
            }

            // Example: Pause is always written; Play on the same channel as the live message is
            // written; Play with no live message is skipped.
            if (context.Action != PlayerControlAction.Play || UserPlayerControlEvent)
            {
                // reinit baseline from datainforef
                DataInfo dInfo = new DataInfo(context.Timestamp, EventType.Play, _IsChannelPlaying, null, null, null, null, null, null, null, null, null, null, null, context.Channel, null, context.Action.ToString());
                await this.LogCUPlayingEvent(dInfo, cancellationToken);
            }
        }

        Task IReceiver<UserRequestsRecordingContext>.ReceiveMessage(UserRequestsRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Single recordings pass the recording and no series detail. The first argument is null in
        /// both PVR handlers.
        /// </summary>
        protected virtual Task ReceiveMessage(UserRequestsRecordingContext context, CancellationToken? cancellationToken)
        {
            return LogPVRUserEventMessage(null, context.Recording, null, context.Program, context.Channel, context.RecordingAction, cancellationToken);
        }

        Task IReceiver<UserRequestsSeriesRecordingContext>.ReceiveMessage(UserRequestsSeriesRecordingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Series recordings pass the series detail in place of a single recording, with the same
        /// program, channel and action fields.
        /// </summary>
        protected virtual Task ReceiveMessage(UserRequestsSeriesRecordingContext context, CancellationToken? cancellationToken)
        {
            return LogPVRUserEventMessage(null, null, context.SeriesDetail, context.Program, context.Channel, context.RecordingAction, cancellationToken);
        }

        #endregion

        #region Video Audit Event Handlers

        /// <summary>
        /// Forwards to the protected VideoPlayingContext overload, like every other receiver.
        /// </summary>
        Task IReceiver<VideoPlayingContext>.ReceiveMessage(VideoPlayingContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        #endregion

    }
}
