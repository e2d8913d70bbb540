/*
 * Tracks how long the user streams and decides when to raise an app-rating prompt through the
 * supplied callback. Session open and close messages from the event bus update a shared start time
 * and persisted counters in IAppRatingStorage; after each message the counters are saved and
 * Evaluate checks enabled state, suspension, version resets, snooze and dismissal windows, then
 * the streaming thresholds. Per-platform settings are chosen from the device OS on every call, so
 * settings changes take effect without rebuilding the handler. The user's answer to a prompt comes
 * back through HandleAppRatingRequest, which stamps or clears counters so later evaluations
 * respect it.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using ISystemInformation = Bellelin.DeviceManagement.ISystemInformation;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Only session-opened and session-closed messages are registered as receivers. Start lives in
    /// memory only, while every other value is read from and written back to storage on each call.
    /// </summary>
    public class AppRatingHandler : IDisposable,
                                    IReceiver<StreamingSessionOpenedContext>,
                                    IReceiver<StreamingSessionClosedContext>
    {
        /// <summary>
        /// Any null dependency throws before subscribing, so a constructed instance always has all
        /// collaborators set.
        /// </summary>
        public AppRatingHandler( ISubscriptionManager       publishSubscribe,
                                 ITimeService               timeService,
                                 IValueProvider<ISystemInformation> systemInformationProvider,
                                 IValueProvider<AppRatingSettings>  appRatingSettingsProvider,
                                 IAppRatingStorage          appRatingStorage,
                                 Action<AppRating.AppRatingEventArgs> handler ) {
            PublishSubscribe                 = publishSubscribe              ?? throw new ArgumentNullException( "publishSubscribe" );
            TimeService                      = timeService                   ?? throw new ArgumentNullException( "timeService" );
            SystemInformationProvider        = systemInformationProvider     ?? throw new ArgumentNullException( "systemInformationProvider" );
            AppRatingSettingsProvider        = appRatingSettingsProvider     ?? throw new ArgumentNullException( "appRatingSettingsProvider" );
            AppRatingStorage                 = appRatingStorage              ?? throw new ArgumentNullException( "appRatingStorage" );
            Handler                          = handler                       ?? throw new ArgumentNullException( "handler" );

            // SubscribeToEventBus is not awaited, so the constructor returns before both
            // subscriptions exist.
            Subscribe();
        }

        protected ISubscriptionManager PublishSubscribe { get; }
        protected ITimeService TimeService { get; }
        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }
        protected IValueProvider<AppRatingSettings> AppRatingSettingsProvider { get; }
        protected IAppRatingStorage AppRatingStorage { get; }
        protected Action<AppRating.AppRatingEventArgs> Handler { get; set; }
        /// <summary>
        /// Set by the first open message and cleared by each close message. Repeated opens keep the
        /// earliest start time.
        /// </summary>
        protected virtual DateTime?   Start { get; set; }

        /// <summary>
        /// Returns false without touching storage for any response type not listed. Returns true
        /// once the matching handler has saved its counters.
        /// </summary>
        public async Task<bool> HandleAppRatingRequest( AppRatedEventArgs args , CancellationToken? cancellationToken ) {
            switch(args.AppRatedResponseType) {
                case AppRatedResponseType.Snoozed:
                    await HandleSnoozedResponse( cancellationToken ).ConfigureAwait( false );
                    break;
                case AppRatedResponseType.Suspended:
                    await HandleSuspendedResponse( cancellationToken ).ConfigureAwait( false );
                    break;
                case AppRatedResponseType.Failed:
                    await HandleFailedResponse( cancellationToken ).ConfigureAwait( false );
                    break;
                case AppRatedResponseType.Dismissed:
                    await HandleDismissedResponse( cancellationToken ).ConfigureAwait( false );
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Counters and current time are fetched together, then the snooze time and count are
        /// stored. IsSnoozedOrDismissed reads that time to hold off prompts.
        /// </summary>
        protected virtual async Task HandleSnoozedResponse( CancellationToken? cancellationToken ) {
            var getAppRatingCountersTask = GetAppRatingCounters( cancellationToken );
            var getCurrentTimeTask       = TimeService.GetCurrentTime( cancellationToken );

            await Task.WhenAll(getAppRatingCountersTask,getCurrentTimeTask).ConfigureAwait(false);

            var appRatingCounters = getAppRatingCountersTask.Result;
            appRatingCounters.Snoozed   = getCurrentTimeTask.Result;
            appRatingCounters.SnoozeCount++;

            await AppRatingStorage.SetAppRatingCounters( appRatingCounters , cancellationToken ).ConfigureAwait(false);
        }
        /// <summary>
        /// A dismissal counts towards the three-dismissal rule in IsSnoozedOrDismissed, measured
        /// from the latest dismissal time stored here.
        /// </summary>
        protected virtual async Task HandleDismissedResponse( CancellationToken? cancellationToken ) {
            var getAppRatingCountersTask = GetAppRatingCounters( cancellationToken );
            var getCurrentTimeTask       = TimeService.GetCurrentTime( cancellationToken );

            await Task.WhenAll(getAppRatingCountersTask,getCurrentTimeTask).ConfigureAwait(false);

            var appRatingCounters = getAppRatingCountersTask.Result;
            appRatingCounters.Dismissed = getCurrentTimeTask.Result;
            appRatingCounters.DismissalCount++;

            await AppRatingStorage.SetAppRatingCounters( appRatingCounters , cancellationToken ).ConfigureAwait(false);
        }
        /// <summary>
        /// Setting Suspended makes IsSuspended true. ReceiveMessage then stops tracking sessions,
        /// and Evaluate declines unless a version reset clears the counters.
        /// </summary>
        protected virtual async Task HandleSuspendedResponse( CancellationToken? cancellationToken ) {
            var getAppRatingCountersTask = GetAppRatingCounters( cancellationToken );
            var getCurrentTimeTask       = TimeService.GetCurrentTime( cancellationToken );

            await Task.WhenAll(getAppRatingCountersTask,getCurrentTimeTask).ConfigureAwait(false);

            var appRatingCounters = getAppRatingCountersTask.Result;
            appRatingCounters.Suspended = getCurrentTimeTask.Result;

            await AppRatingStorage.SetAppRatingCounters( appRatingCounters , cancellationToken ).ConfigureAwait(false);
        }
        /// <summary>
        /// Clears only the streaming progress, so thresholds must be met again. Snooze, dismissal
        /// and suspension data are kept.
        /// </summary>
        protected virtual async Task HandleFailedResponse( CancellationToken? cancellationToken ) {
            var appRatingCounters = await GetAppRatingCounters( cancellationToken ).ConfigureAwait(false);
            appRatingCounters.TotalDuration = TimeSpan.FromSeconds( 0 );
            appRatingCounters.Streams       = new List<TimeSpan>();

            await AppRatingStorage.SetAppRatingCounters( appRatingCounters , cancellationToken ).ConfigureAwait(false);
        }

        protected Task<AppRatingCounters> GetAppRatingCounters( CancellationToken? cancellationToken ) {
            return AppRatingStorage.GetAppRatingCounters( cancellationToken );
        }

        public virtual void Subscribe() {
            SubscribeToEventBus();
        }
        /// <summary>
        /// Both subscriptions are awaited together and recorded only after both finish. An
        /// unsubscribe before then finds nothing to remove.
        /// </summary>
        private async void SubscribeToEventBus() {
            var addedSubscriptions = await Task.WhenAll( PublishSubscribe.Subscribe<StreamingSessionOpenedContext>(this, default( CancellationToken? ) ),
                                                         PublishSubscribe.Subscribe<StreamingSessionClosedContext>(this, default( CancellationToken? ) ) ).ConfigureAwait( false );
            _Subscriptions.AddRange( addedSubscriptions );
        }

        private readonly ICollection<ISubscription> _Subscriptions = new List<ISubscription>();
        /// <summary>
        /// Each stored subscription is unsubscribed without awaiting the returned work. The list is
        /// not cleared afterwards.
        /// </summary>
        private void UnsubscribeFromEventBus() {
            if(_Subscriptions.Any())
                foreach(var subscription in _Subscriptions)
                    PublishSubscribe.Unsubscribe( subscription , default( CancellationToken? ) );
        }

        /// <summary>
        /// Nothing is read, changed or saved unless rating is enabled for this platform and not
        /// suspended.
        /// </summary>
        protected virtual async Task ReceiveMessage( AppEventContext context , CancellationToken? cancellationToken ) {

            var isEnabledTask   = IsEnabled( cancellationToken );
            var isSuspendedTask = IsSuspended( cancellationToken );

            await Task.WhenAll( isEnabledTask, isSuspendedTask ).ConfigureAwait( false );

            var isEnabled   = isEnabledTask.Result;
            var isSuspended = isSuspendedTask.Result;

            if(isEnabled && !isSuspended) {
                // A pending version reset runs first, so the counters read next are the freshly
                // reset ones.
                var isResetRequired = await IsResetRequired( cancellationToken ).ConfigureAwait( false );
                if(isResetRequired)
                    await Reset( cancellationToken ).ConfigureAwait( false );
                
                var getAppRatingCountersTask = GetAppRatingCounters( cancellationToken );
                var getCurrentTimeTask = TimeService.GetCurrentTime( cancellationToken );

                await Task.WhenAll( getAppRatingCountersTask, getCurrentTimeTask ).ConfigureAwait( false );

                var appRatingCounters = getAppRatingCountersTask.Result;
                var currentTime       = getCurrentTimeTask.Result;
                switch(context) {
                    case StreamingSessionOpenedContext _: {
                        // A second open without a close does not move the start forward, so the
                        // measured duration spans from the earliest open.
                        if(!Start.HasValue)
                            Start = currentTime;
                    }
                    break;
                    case StreamingSessionClosedContext _: {
                        // With no recorded start the duration is null, GetValueOrDefault gives
                        // zero, and neither branch below records anything.
                        var duration = currentTime - Start;
                        Start = default( DateTime? );
                        // Long sessions add to TotalDuration, medium ones are listed in Streams.
                        // For example, 30 minutes adds 30 minutes to TotalDuration, 10 minutes
                        // appends one Streams entry, and 40 seconds is dropped.
                        if(duration.GetValueOrDefault() >= TimeSpan.FromMinutes( 25 ))
                            if(appRatingCounters.TotalDuration == null)
                                appRatingCounters.TotalDuration = duration;
                            else
                                appRatingCounters.TotalDuration = appRatingCounters.TotalDuration + duration;
                        else if(duration.GetValueOrDefault() >= TimeSpan.FromMinutes( 1 )) {
                            if(appRatingCounters.Streams == null)
                                appRatingCounters.Streams = new List<TimeSpan>();

                            appRatingCounters.Streams.Add( duration.GetValueOrDefault() );
                        }
                    }
                    break;
                    case AppGotFocusContext _:
                    case AppLostFocusContext _:
                        break;
                }
                // Counters are saved for every message type, then the prompt decision reads them
                // back from storage.
                await AppRatingStorage.SetAppRatingCounters( appRatingCounters , cancellationToken ).ConfigureAwait(false);
                await HandleIfRequired( cancellationToken ).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Both explicit interface receivers forward to the shared virtual ReceiveMessage, so
        /// subclasses override one method for both message types.
        /// </summary>
        Task IReceiver<StreamingSessionOpenedContext>.ReceiveMessage( StreamingSessionOpenedContext message , CancellationToken? cancellationToken ) {
            return ReceiveMessage( message , cancellationToken );
        }
        Task IReceiver<StreamingSessionClosedContext>.ReceiveMessage( StreamingSessionClosedContext message , CancellationToken? cancellationToken ) {
            return ReceiveMessage( message , cancellationToken );
        }

        /// <summary>
        /// The callback gets the store link of the current platform, which is null when no platform
        /// settings apply.
        /// </summary>
        public virtual async Task HandleIfRequired( CancellationToken? cancellationToken ) {
            var isAppRated = await Evaluate( cancellationToken ).ConfigureAwait( false );
            if(isAppRated) {
                var platformSettings = await GetPlatformSettings( cancellationToken ).ConfigureAwait( false );
                Handler?.Invoke( new AppRating.AppRatingEventArgs {
                    StoreLink = platformSettings?.StoreLink
                } );
            }
        }
        
        /// <summary>
        /// An unsupported OS or missing settings yields null platform settings, which counts as
        /// disabled.
        /// </summary>
        public virtual async Task<bool> IsEnabled( CancellationToken? cancellationToken ) {
            PlatformSettings platformSettings = await GetPlatformSettings(cancellationToken).ConfigureAwait(false);
            return platformSettings?.Enabled ?? false;
        }

        /// <summary>
        /// Suspension is only the presence of a Suspended timestamp; its age is not checked.
        /// </summary>
        public async Task<bool> IsSuspended( CancellationToken? cancellationToken ) {
            var appRatingCounters = await GetAppRatingCounters( cancellationToken ).ConfigureAwait( false );
            return appRatingCounters.Suspended.HasValue;
        }
        public virtual async Task<bool> IsResetRequired( CancellationToken? cancellationToken ) {
            Version resetVersion=null;
            ISystemInformation systemInformation = null;
            Version currentResetVersion          = null;

            var platformSettings = await GetPlatformSettings( cancellationToken ).ConfigureAwait( false );
            if(Version.TryParse(platformSettings?.ResetVersion, out Version tmpResetVersion))
                resetVersion = tmpResetVersion;
            // Without a parsable configured reset version, no reset is ever required.
            if(resetVersion == null) return false;

            systemInformation = await SystemInformationProvider.GetValue( cancellationToken ).ConfigureAwait( false );
            var currentVersion = systemInformation?.AppVersion;

            var appRatingCounters = await GetAppRatingCounters( cancellationToken ).ConfigureAwait( false );
            if(Version.TryParse(appRatingCounters?.VersionReset, out Version tmpCurrentResetVersion))
                currentResetVersion = tmpCurrentResetVersion;

            // A reset already stored at or above the configured reset version counts as done. For
            // example, with ResetVersion "2.1", app 2.0 and no stored VersionReset, a reset is
            // required. After Reset stores "2.1", 2.1 >= 2.1 and no further reset happens. A later
            // ResetVersion "3.0" with app 2.5 triggers one again.
            var isResetRequiredOrAlreadyReset = currentResetVersion != null && currentResetVersion >= resetVersion;
            // The installed app version must also be at or below the reset version. For example,
            // with ResetVersion "2.1" and app 2.5, no reset happens.
            var isResetRequired = currentVersion <= resetVersion && !isResetRequiredOrAlreadyReset;

            return isResetRequired;
        }

        /// <summary>
        /// Replaces the whole counters record with a new one holding only VersionReset. This clears
        /// suspension, snooze, dismissal, streams and duration in one write.
        /// </summary>
        protected virtual async Task<bool> Reset( CancellationToken? cancellationToken ) {
            Version resetVersion = null;
            var platformSettings = await GetPlatformSettings( cancellationToken ).ConfigureAwait( false );
            if(Version.TryParse(platformSettings?.ResetVersion, out Version tmpResetVersion))
                resetVersion = tmpResetVersion;
            if(resetVersion == null) return false;
            
            // Storing the reset version here is what IsResetRequired compares against, so the same
            // reset is not repeated.
            var newCounters = new AppRatingCounters {
                VersionReset = resetVersion.ToString(),
            };
            return await AppRatingStorage.SetAppRatingCounters( newCounters , cancellationToken ).ConfigureAwait( false );
        }

        /// <summary>
        /// System information and rating settings are loaded in parallel. The OS then selects one
        /// of the three platform setting blocks.
        /// </summary>
        protected virtual async Task<PlatformSettings> GetPlatformSettings( CancellationToken? cancellationToken ) {
            var systemInformationTask = SystemInformationProvider.GetValue( cancellationToken );
            var appRatingSettingsTask = AppRatingSettingsProvider.GetValue( cancellationToken );

            await Task.WhenAll( systemInformationTask , appRatingSettingsTask ).ConfigureAwait( false );

            var os                   = systemInformationTask.Result?.Platform;
            var appRatingSettings    = appRatingSettingsTask.Result;

            switch(os) {
                case Bellelin.DeviceManagement.OSType.Android:
                    return appRatingSettings?.AndroidPlatformSettings;
                case Bellelin.DeviceManagement.OSType.iOS:
                    return appRatingSettings?.iOSPlatformSettings;
                case Bellelin.DeviceManagement.OSType.tvOS:
                    return appRatingSettings?.tvOSPlatformSettings;
            }
            // Any other OS, or missing system information, yields null settings.
            return null;
        }

        /// <summary>
        /// Checks run in a fixed order: enabled, suspension, snooze or dismissal, then usage
        /// thresholds. Each earlier check can stop the rest from running.
        /// </summary>
        public virtual async Task<bool> Evaluate( CancellationToken? cancellationToken ) {
            var eligible = await IsEnabled( cancellationToken ).ConfigureAwait( false );
            if(!eligible) return false;

            var isSuspended = await IsSuspended( cancellationToken ).ConfigureAwait( false );
            // A suspended user is prompted again only after a version reset clears the counters;
            // the reset counters then go through the remaining checks.
            if(isSuspended) {
                var isResetRequired = await IsResetRequired( cancellationToken ).ConfigureAwait( false );
                if(!isResetRequired) return false;

                await Reset( cancellationToken ).ConfigureAwait( false );
            }

            var appRatingCounters = await GetAppRatingCounters( cancellationToken ).ConfigureAwait( false );

            // Counters are read after any reset, so snooze and dismissal history from before the
            // reset is gone.
            var isSnoozedOrDismissed = await IsSnoozedOrDismissed( appRatingCounters , cancellationToken ).ConfigureAwait( false );
            if(isSnoozedOrDismissed) return false;

            var eligibleForAppRating = await EvaluateAppRatingCriteria( appRatingCounters , cancellationToken ).ConfigureAwait( false );
                
            return eligibleForAppRating;
        }

        /// <summary>
        /// Eligible when the number of medium-length streams reaches the platform's
        /// NumberOfStreamingStarts, or total long-session time reaches 25 minutes. For example,
        /// with NumberOfStreamingStarts 5, four Streams entries and 30 minutes of TotalDuration, it
        /// returns true.
        /// </summary>
        protected virtual async Task<bool> EvaluateAppRatingCriteria( AppRatingCounters appRatingCounters , CancellationToken? cancellationToken ) {
            var platformSettings = await GetPlatformSettings( cancellationToken ).ConfigureAwait( false );
            var eligibleForAppRating = appRatingCounters.Streams.Count >= platformSettings.NumberOfStreamingStarts ||
                                       appRatingCounters.TotalDuration.Value >= TimeSpan.FromMinutes( 25 );
            return eligibleForAppRating;
        }

        /// <summary>
        /// Both rules use a three-month window measured by TimeSpanExtension.TotalMonths from the
        /// current time.
        /// </summary>
        protected virtual async Task<bool> IsSnoozedOrDismissed( AppRatingCounters appRatingCounters , CancellationToken? cancellationToken ) {
            var dismissalCount = appRatingCounters.DismissalCount;
            var dismissed      = appRatingCounters.Dismissed;
            var snoozed        = appRatingCounters.Snoozed;

            var currentTime = await TimeService.GetCurrentTime( cancellationToken ).ConfigureAwait( false );

            // Dismissals block prompts only after at least three, and only while the latest
            // dismissal falls within the window.
            var dismissedAfter3Times = dismissalCount >= 3       &&
                                       dismissed.HasValue        &&
                                       TimeSpanExtension.TotalMonths( currentTime - dismissed.Value ) <= 3;
            // A single snooze blocks prompts for the same window, whatever the snooze count.
            var snoozedLessThan3MonthsAgo = snoozed.HasValue     &&
                                            TimeSpanExtension.TotalMonths( currentTime - snoozed.Value ) <= 3;

            return dismissedAfter3Times || snoozedLessThan3MonthsAgo;
        }

        /// <summary>
        /// Disposing only unsubscribes from the event bus; the callback and stored counters are
        /// left as they are.
        /// </summary>
        protected virtual void Dispose() {
            Unsubscribe();
        }

        void IDisposable.Dispose() {
            Dispose();
        }

        /// <summary>
        /// Public entry point matching Subscribe, so subclasses can override the unsubscribe step.
        /// </summary>
        public virtual void Unsubscribe() {
            UnsubscribeFromEventBus();
        }
    }
}
