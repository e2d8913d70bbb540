/*
 * Extends the orchestrator so that each incoming app, user-action and video context it overrides,
 * and each outgoing message it submits, is also written as one timestamped text line to a separate
 * monitoring log. Every override calls the base handling and a logging helper side by side. It
 * returns a task that completes only when both have finished. The three context helpers and the
 * submit path all lead into LogMessage, which stamps the line with the time service's current time
 * and hands it to the monitoring log service. The monitoring log service is required at
 * construction, and the remaining dependencies go straight to the base class.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.PublishSubscribePattern.TaskBased;

using Bellelin.TV.AVR.Facade;
using ILogService = Bellelin.TV.AVR.Facade.ILogService;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.Core.Time;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;

namespace Bellelin.TV.AVRIntegration
{
    /// <summary>
    /// Only the context types overridden below are logged on receipt; any other message type passes
    /// through to the base handling without producing a log line.
    /// </summary>
    public class LoggingOrchestrator : Orchestrator
    {
        /// <summary>
        /// Get-only and set once in the constructor; because it is virtual, a subclass override
        /// decides which log service LogMessage actually writes to.
        /// </summary>
        protected virtual ILogService<string> MonitoringLogService
        {
            get;
        }

        /// <summary>
        /// Only the monitoring log service is null-checked here; the other arguments are forwarded
        /// unchecked to the base constructor, which runs first.
        /// </summary>
        public LoggingOrchestrator(
               ISubscriptionManager eventBus
             , ILogService logService
             , IGetMyIpAddressService ipAddressService
             , IReadOnlyOrchestratorSettingsProvider orchestratorSettingsProvider
             , ITimeService timeService
             , IReadOnlyDeviceInformationProvider deviceInformationProvider
             , IReadOnlyHouseHoldProvider houseHoldProvider
             , IReadOnlyUILanguageProvider uiLanguageProvider
             , IValueProvider<RegisteredDeviceInformation> registeredDeviceInformationProvider
             , ILogService<string> monitoringLogService
           ) :
           base(eventBus, logService, ipAddressService, orchestratorSettingsProvider, timeService, deviceInformationProvider, houseHoldProvider, uiLanguageProvider, registeredDeviceInformationProvider)
        {
            // Throwing here stops a missing service from surfacing later as a null reference on
            // the first LogMessage call.
            MonitoringLogService = monitoringLogService ?? throw new ArgumentNullException(nameof(monitoringLogService));
        }

        /// <summary>
        /// Both calls run before WhenAll is reached: the base handling is started first, then the
        /// log write, so logging does not wait for the base work to finish. The returned task
        /// faults if either one faults. If the base call throws instead of returning a task, the
        /// log line is never written.
        /// </summary>
        protected override Task ReceiveMessage(AppBootContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppBootReadyContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppConfigurationSettingsContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppGotFocusContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppLostFocusContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppResumedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(AppSuspendedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(StreamingSessionOpenedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(StreamingSessionClosedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(ProgramChangedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserAuthenticationContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogAppContext(context, cancellationToken));
        }

        /// <summary>
        /// User-request contexts go through LogUserContext; the resulting line has the same REC
        /// shape as the app events above.
        /// </summary>
        protected override Task ReceiveMessage(UserRequestsPlayAiringContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserRequestsPlayChannelContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserRequestsPlayRecordingContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserRequestsPlayerControlContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserRequestsRecordingContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(UserRequestsSeriesRecordingContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogUserContext(context, cancellationToken));
        }

        /// <summary>
        /// Video playback contexts use LogVideoContext, with the same pattern of running base
        /// handling and logging together.
        /// </summary>
        protected override Task ReceiveMessage(VideoPlayingContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogVideoContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(VideoPausedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogVideoContext(context, cancellationToken));
        }

        protected override Task ReceiveMessage(VideoStoppedContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return Task.WhenAll(base.ReceiveMessage(context, cancellationToken), LogVideoContext(context, cancellationToken));
        }

        /// <summary>
        /// The three context helpers build identical text but are separate virtual methods over
        /// different context types, so a subclass can change logging for one category alone. For an
        /// AppBootContext the message is "REC AppBootContext: " followed by whatever the context's
        /// ToString returns. GetType gives the runtime type, so a derived context shows its own
        /// name.
        /// </summary>
        protected virtual Task LogAppContext(AppEventContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return LogMessage($"REC {context.GetType().Name}: {context}", cancellationToken);
        }

        protected virtual Task LogUserContext(UserActionContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return LogMessage($"REC {context.GetType().Name}: {context}", cancellationToken);
        }

        protected virtual Task LogVideoContext(VideoAuditContext context, System.Threading.CancellationToken? cancellationToken = null)
        {
            return LogMessage($"REC {context.GetType().Name}: {context}", cancellationToken);
        }

        /// <summary>
        /// Mirrors the receive side for outbound messages, labelled SENT and using the message's
        /// body string rather than ToString.
        /// </summary>
        protected override Task SubmitMessage(BaseAVRMessage message, System.Threading.CancellationToken? cancellationToken = null)
        {
            // Started before the log write, so the base submission begins first; neither waits for
            // the other.
            Task originalMessageSubmission = base.SubmitMessage(message, cancellationToken);
            Task logMessageSubmission = LogMessage($"SENT {message.GetType().Name}: {message.ToBodyString()}", cancellationToken);

            // Completes when both the submission and its log entry are done; a failure in either
            // faults the combined task.
            return Task.WhenAll(originalMessageSubmission, logMessageSubmission);
        }

        /// <summary>
        /// Single sink for every log line in this class; the caller's cancellation token is passed
        /// on unchanged to the monitoring log service.
        /// </summary>
        protected virtual Task LogMessage(string message, System.Threading.CancellationToken? cancellationToken = null)
        {
            // In a .NET custom format string, "/" and ":" are replaced by the current culture's
            // date and time separators, so the exact separators depend on culture. HH is the
            // 24-hour clock and fff the milliseconds, so 2:05:09.042 PM renders its time part as
            // 14:05:09.042 under a culture that uses colons.
            string formattedDateTime = TimeService.GetCurrentTime().ToString("yyyy/MM/dd HH:mm:ss.fff");

            // Each entry ends with CR LF so consecutive writes land on separate lines, for example
            // "[<timestamp>] AVR Orchestrator: SENT <type>: <body>".
            return MonitoringLogService.Log($"[{formattedDateTime}] AVR Orchestrator: {message}\r\n", cancellationToken);
        }
    }
}
