/*
 * Tracks streaming sessions and the user's answers to an app rating prompt, stores counters
 * through IAppRatingStorage, and decides when to call the supplied handler with the platform's
 * store link. The constructor subscribes to session opened and closed messages. Each message runs
 * through Trigger, which may reset the counters when the configured reset version applies. Trigger
 * then records the session start or adds the closed session's duration, saves the counters and
 * calls HandleIfRequired, which asks Evaluate whether to prompt. Handle maps the prompt's outcome
 * to Dismiss, Snooze, Suspend or Fail; each of these reads the counters, changes them and writes
 * them back. Platform settings are picked by the device OS each time they are needed.
 */
using Bellelin.Core.Extensions;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    public class AppRatingInvoker : IDisposable,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionOpenedContext>,
        Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionClosedContext>
    {
        public virtual ISubscriptionManager PublishSubscribe { get; }
        public virtual IAppRatingStorage AppRatingStorage { get; }

        /// <summary>
        /// Filled by SubscribeToEventBus once both subscriptions complete, and walked by
        /// UnsubscribeFromEventBus.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        protected virtual IReadOnlyTimeService TimeService { get; }
        protected virtual DeviceManagement.IReadOnlySystemInformationProvider SystemInformationProvider { get; }
        protected virtual IValueProvider<AppRatingSettings> AppRatingSettingsProvider { get; }
        public virtual Action<AppRating.AppRatingEventArgs> Handler { get; protected set; }
        /// <summary>
        /// Time of the first session-opened message not yet matched by a close. It is held in
        /// memory only, not in the stored counters, and a closed message sets it back to null.
        /// </summary>
        protected virtual DateTime? Start { get; set; }

        public AppRatingInvoker(ISubscriptionManager publishSubscribe,
                         IReadOnlyTimeService timeService,
                         IReadOnlySystemInformationProvider systemInformationProvider,
                         IValueProvider<AppRatingSettings> appRatingSettingsProvider,
                         IAppRatingStorage appRatingStorage,
                         Action<AppRating.AppRatingEventArgs> handler)
        {
            PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            AppRatingSettingsProvider = appRatingSettingsProvider ?? throw new ArgumentNullException(nameof(appRatingSettingsProvider));
            AppRatingStorage = appRatingStorage ?? throw new ArgumentNullException(nameof(appRatingStorage));
            Handler = handler ?? throw new ArgumentNullException(nameof(handler));

            // The subscription runs as async void, so it can finish after the constructor returns.
            // Subscriptions may still be empty right after construction.
            Subscribe();
        }

        /// <summary>
        /// Returns false for any response type not listed here, without touching storage. Returns
        /// true after the matching update has been stored.
        /// </summary>
        public async Task<bool> Handle(AppRatedEventArgs args)
        {
            switch (args.AppRatedResponseType)
            {
                case AppRatedResponseType.Dismissed:
                    await Dismiss().ConfigureAwait(false);
                    break;
                case AppRatedResponseType.Snoozed:
                    await Snooze().ConfigureAwait(false);
                    break;
                case AppRatedResponseType.Suspended:
                    await Suspend().ConfigureAwait(false);
                    break;
                case AppRatedResponseType.Failed:
                    await Fail().ConfigureAwait(false);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Evaluate blocks the prompt while Snoozed is within three months of now, whatever
        /// SnoozeCount is.
        /// </summary>
        public virtual async Task Snooze()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            counters.Snoozed = await TimeService.GetCurrentTime().ConfigureAwait(false);
            counters.SnoozeCount = counters.SnoozeCount + 1;
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        /// <summary>
        /// Together with the count, the Dismissed time feeds the dismissal rule in Evaluate. For
        /// example, a third dismissal made two months ago blocks the prompt.
        /// </summary>
        public virtual async Task Dismiss()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            counters.Dismissed = await TimeService.GetCurrentTime().ConfigureAwait(false);
            counters.DismissalCount = counters.DismissalCount + 1;
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        /// <summary>
        /// Any Suspended value makes Trigger stop early and makes Evaluate return false until a
        /// reset replaces the counters.
        /// </summary>
        public virtual async Task Suspend()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            counters.Suspended = await TimeService.GetCurrentTime().ConfigureAwait(false);
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        protected async Task<AppRatingCounters> GetAppRatingCounters()
        {
            return await AppRatingStorage.GetAppRatingCounters().ConfigureAwait(false);
        }

        /// <summary>
        /// Clears both ways of meeting the session requirement: the long-session total and the
        /// short-session list. Dismissal, snooze and suspension fields are kept, so the requirement
        /// must be met again from scratch.
        /// </summary>
        public virtual async Task Fail()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            counters.TotalDuration = TimeSpan.FromSeconds(0);
            counters.Streams = new List<TimeSpan>();
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        public virtual void Subscribe()
        {
            SubscribeToEventBus();
        }

        private async void SubscribeToEventBus()
        {
            // Both subscriptions are requested at once and added to Subscriptions only after both
            // have completed.
            var subscriptions = await Task.WhenAll(
                    PublishSubscribe.Subscribe<StreamingSessionOpenedContext>(this, default),
                    PublishSubscribe.Subscribe<StreamingSessionClosedContext>(this, default))
                .ConfigureAwait(false);
            Subscriptions.AddRange(subscriptions);
        }

        private void UnsubscribeFromEventBus()
        {
            // If Subscriptions is null, the null-conditional gives a null count, the comparison is
            // false, and the loop is skipped.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    PublishSubscribe.Unsubscribe(subscription);
                }
            }
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionOpenedContext>.ReceiveMessage(StreamingSessionOpenedContext message, System.Threading.CancellationToken? cancellationToken)
        {
            return Trigger(message);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<StreamingSessionClosedContext>.ReceiveMessage(StreamingSessionClosedContext message, System.Threading.CancellationToken? cancellationToken)
        {
            return Trigger(message);
        }

        protected virtual async Task Trigger(AppEventContext context)
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            // A required reset takes priority. The counters are replaced and read again, and
            // timing goes on even if rating is disabled or suspended. Without a reset, a disabled
            // or suspended state stops here before anything is recorded or saved.
            if (await IsResetRequired().ConfigureAwait(false))
            {
                await Reset().ConfigureAwait(false);
                counters = await GetAppRatingCounters().ConfigureAwait(false);
            }
            else if (!await IsEnabled().ConfigureAwait(false) || await IsSuspended().ConfigureAwait(false))
            {
                return;
            }

            if (context is StreamingSessionOpenedContext)
            {
                // A second opened message before a close keeps the earlier start, so overlapping
                // opens are measured from the first.
                if (!Start.HasValue)
                {
                    Start = await TimeService.GetCurrentTime().ConfigureAwait(false);
                }
            }
            else if (context is StreamingSessionClosedContext)
            {
                var end = await TimeService.GetCurrentTime().ConfigureAwait(false);
                // If Start is null because a close arrived without an open, streamDuration is
                // null. Both comparisons below are then false and nothing is added, but the
                // counters are still saved and evaluated.
                var streamDuration = end - Start;
                Start = null;

                // Sessions of 25 minutes or more add to TotalDuration. Sessions from 1 minute up
                // to under 25 are listed one by one in Streams. Shorter ones are ignored. For
                // example, a 30-minute session adds 30 minutes to the total, and a 10-minute
                // session adds one entry to Streams.
                if (streamDuration >= TimeSpan.FromMinutes(25))
                {
                    // TotalDuration is nullable, and null plus a duration stays null, so the first
                    // long session has to be assigned directly.
                    if (counters.TotalDuration == null)
                    {
                        counters.TotalDuration = streamDuration;
                    }
                    else
                    {
                        counters.TotalDuration = counters.TotalDuration + streamDuration;
                    }
                }
                else if (streamDuration >= TimeSpan.FromMinutes(1))
                {
                    counters.Streams = counters.Streams ?? new List<TimeSpan>();
                    counters.Streams.Add(streamDuration.Value);
                }
            }

            // Saving before HandleIfRequired matters because Evaluate reads the counters back from
            // storage, not from this local object.
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
            await HandleIfRequired().ConfigureAwait(false);
        }

        /// <summary>
        /// When Evaluate allows it, calls Handler with the current platform's store link, or with a
        /// null link if no platform settings exist.
        /// </summary>
        public virtual async Task HandleIfRequired()
        {
            var evaluation = await Evaluate().ConfigureAwait(false);
            if (evaluation)
            {
                var appRatingSettings = await GetPlatformSettings().ConfigureAwait(false);
                Handler?.Invoke(new AppRating.AppRatingEventArgs
                {
                    StoreLink = appRatingSettings?.StoreLink
                });
            }
        }

        /// <summary>
        /// False when the OS matches neither platform or that platform's settings are missing.
        /// </summary>
        public async Task<bool> IsEnabled()
        {
            var settings = await GetPlatformSettings().ConfigureAwait(false);
            if (settings == null)
            {
                return false;
            }
            return settings.Enabled;
        }

        public async Task<bool> IsSuspended()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);
            return counters.Suspended.HasValue;
        }

        /// <summary>
        /// True only when ResetVersion parses, the app version is at or below it, and the counters
        /// have not already been reset to that version or a later one. For example, with
        /// ResetVersion 2.0, app 1.9 and VersionReset 1.5, the result is true. After Reset stores
        /// 2.0, the result becomes false.
        /// </summary>
        public virtual async Task<bool> IsResetRequired()
        {
            Version bootConfigVersion = null;
            if (Version.TryParse((await GetPlatformSettings().ConfigureAwait(false))?.ResetVersion, out var ver))
            {
                bootConfigVersion = ver;
            }
            if (bootConfigVersion == null)
            {
                return false;
            }

            var systemInformation = await SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);
            var appVersion = systemInformation?.AppVersion;

            Version appRatingCountersVersion = null;
            if (Version.TryParse((await GetAppRatingCounters().ConfigureAwait(false))?.VersionReset, out var cvs))
            {
                appRatingCountersVersion = cvs;
            }
            var appRatingCountersEvaluation = appRatingCountersVersion != null && appRatingCountersVersion >= bootConfigVersion ? true : false;
            return appVersion <= bootConfigVersion && !appRatingCountersEvaluation ? true : false;
        }

        /// <summary>
        /// Replaces every counter with a fresh object that holds only VersionReset, which wipes
        /// counts, timestamps, durations and streams. If ResetVersion does not parse, it writes
        /// nothing and returns false. Otherwise it returns the storage result.
        /// </summary>
        protected virtual async Task<bool> Reset()
        {
            Version bootConfigVersion = null;
            if (Version.TryParse((await GetPlatformSettings().ConfigureAwait(false))?.ResetVersion, out var ver))
            {
                bootConfigVersion = ver;
            }
            if (bootConfigVersion == null)
            {
                return false;
            }
            AppRatingCounters counters = new AppRatingCounters
            {
                VersionReset = bootConfigVersion.ToString()
            };
            return await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        protected virtual async Task<PlatformSettings> GetPlatformSettings()
        {
            // Device information and app rating settings are fetched at the same time. The iOS
            // settings are used for safari and iOS, the Android settings for Android and
            // TVAndroid, and null for any other OS.
            var systemInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
            var appSettingsTask = AppRatingSettingsProvider.GetValue();
            await Task.WhenAll(systemInformationTask, appSettingsTask).ConfigureAwait(false);

            var currentOs = systemInformationTask?.Result?.Platform;
            var appRatingSettings = appSettingsTask.Result;
            if (currentOs == OSType.safari || currentOs == OSType.iOS)
            {
                return appRatingSettings?.iOSPlatformSettings;
            }
            if (currentOs == OSType.Android || currentOs == OSType.TVAndroid)
            {
                return appRatingSettings?.AndroidPlatformSettings;
            }
            return null;
        }

        public virtual async Task<bool> Evaluate()
        {
            var settings = await GetPlatformSettings().ConfigureAwait(false);
            // IsEnabled returns false whenever the platform settings are null, so past this point
            // settings was non-null when it was fetched.
            if (!await IsEnabled().ConfigureAwait(false))
            {
                return false;
            }

            // A suspension blocks the prompt unless a reset is required. In that case the counters
            // are wiped and evaluation continues on the cleared values.
            if (await IsSuspended().ConfigureAwait(false))
            {
                if (await IsResetRequired().ConfigureAwait(false))
                {
                    await Reset().ConfigureAwait(false);
                }
                else
                {
                    return false;
                }
            }

            var countersTask = GetAppRatingCounters();
            var currentTimeTask = TimeService.GetCurrentTime();
            await Task.WhenAll(countersTask, currentTimeTask).ConfigureAwait(false);
            var StreamsCount = countersTask.Result.Streams?.Count ?? 0;
            // Either enough short sessions or enough long viewing counts. For example, with
            // NumberOfStreamingStarts 3, three entries in Streams are enough, and so is a single
            // session of 25 minutes or more. A null TotalDuration compares as false.
            var minSessionDurationReached = (StreamsCount >= settings.NumberOfStreamingStarts) || (countersTask.Result.TotalDuration >= TimeSpan.FromMinutes(25)) ? true : false;
            // Three or more dismissals block the prompt only while the last dismissal lies within
            // three months of now, as measured by TotalMonths.
            var dismissalEvaluation = countersTask.Result.DismissalCount >= 3 && (currentTimeTask.Result.GetValueOrDefault() - countersTask.Result.Dismissed.GetValueOrDefault()).TotalMonths() <= 3 ? true : false;
            var snoozedEvaluation = (countersTask.Result.Snoozed != null) && ((currentTimeTask.Result.GetValueOrDefault() - countersTask.Result.Snoozed.GetValueOrDefault()).TotalMonths() <= 3) ? true : false;
            return minSessionDurationReached && !(dismissalEvaluation || snoozedEvaluation);
        }

        /// <summary>
        /// Disposing only ends the event bus subscriptions; the stored counters are left as they
        /// are.
        /// </summary>
        protected virtual void Dispose()
        {
            Unsubscribe();
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }

        public virtual void Unsubscribe()
        {
            UnsubscribeFromEventBus();
        }
    }
}
