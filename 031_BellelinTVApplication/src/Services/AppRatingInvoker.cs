/*
 * Decides when to ask the user to rate the app and records how they answered. Streaming session
 * open and close messages from the bus are timed through the shared Start timestamp. Each closed
 * session adds to the stored counters, with long sessions going to TotalDuration and shorter ones
 * to Streams. Evaluate then checks the platform-specific settings and any recent dismissals or
 * snoozes, and when a prompt is due, Handler is called with the store link. The answer comes back
 * through Handle, which stamps or clears counters in AppRatingStorage, and a ResetVersion in the
 * platform settings can replace the counters with a fresh record once per version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using CollectionExtensions = Bellelin.TV.Core.CollectionExtensions;

namespace Bellelin.TV.Application.Services
{
    public class AppRatingInvoker : IDisposable,
        IReceiver<StreamingSessionOpenedContext>,
        IReceiver<StreamingSessionClosedContext>
    {
        #region Properties
        public virtual ISubscriptionManager PublishSubscribe { get; }

        public virtual IAppRatingStorage AppRatingStorage { get; }

        protected virtual IReadOnlyTimeService TimeService { get; }

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        protected virtual IValueProvider<AppRatingSettings> AppRatingSettingsProvider { get; }

        /// <summary>
        /// Called with the store link whenever HandleIfRequired finds that a prompt is due. The
        /// constructor rejects null here.
        /// </summary>
        public virtual Action<AppRatingEventArgs> Handler { get; protected set; }

        /// <summary>
        /// The time the current streaming session opened, or null when no session is being timed.
        /// It is shared between the open and close messages.
        /// </summary>
        protected virtual DateTime? Start { get; set; }

        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();
        #endregion

        #region Constructors
        public AppRatingInvoker(ISubscriptionManager publishSubscribe,
            IReadOnlyTimeService timeService,
            IReadOnlySystemInformationProvider systemInformationProvider,
            IValueProvider<AppRatingSettings> appRatingSettingsProvider,
            IAppRatingStorage appRatingStorage,
            Action<AppRatingEventArgs> handler)
        {
            PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            AppRatingSettingsProvider = appRatingSettingsProvider ?? throw new ArgumentNullException(nameof(appRatingSettingsProvider));
            AppRatingStorage = appRatingStorage ?? throw new ArgumentNullException(nameof(appRatingStorage));
            Handler = handler ?? throw new ArgumentNullException(nameof(handler));

            // Subscription starts here without being awaited, so session messages begin arriving
            // once the bus registers both subscriptions.
            Subscribe();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Maps the user's answer to a counter update. It returns false and stores nothing for a
        /// response type it does not handle, and returns true once the update is saved.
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
        /// Records the snooze time, which makes Evaluate hold back the prompt for about three
        /// months. SnoozeCount is incremented only when it already has a value, so a null count
        /// stays null.
        /// </summary>
        public virtual async Task Snooze()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);

            counters.Snoozed =
                await ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime()
                    .ConfigureAwait(false);

            if (counters.SnoozeCount != null)
            {
                counters.SnoozeCount += 1;
            }

            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        /// <summary>
        /// Records the dismissal time and counts it, starting at 1 when no count exists (null
        /// becomes 1, 2 becomes 3). From the third dismissal on, Evaluate holds the prompt back
        /// while the last dismissal is at most about three months old.
        /// </summary>
        public virtual async Task Dismiss()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);

            counters.Dismissed =
                await ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime()
                    .ConfigureAwait(false);

            if (counters.DismissalCount != null)
            {
                counters.DismissalCount += 1;
            }
            else
            {
                counters.DismissalCount = 1;
            }

            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        /// <summary>
        /// Only stamps Suspended. Once it is set, IsSuspended is true and both Trigger and Evaluate
        /// stop until a version reset replaces the counters.
        /// </summary>
        public virtual async Task Suspend()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);

            counters.Suspended =
                await ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime()
                    .ConfigureAwait(false);

            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        protected async Task<AppRatingCounters> GetAppRatingCounters()
        {
            return await AppRatingStorage.GetAppRatingCounters().ConfigureAwait(false);
        }

        /// <summary>
        /// Clears the streaming history by zeroing the total duration and emptying the short
        /// streams, so the usage threshold must be reached again. Dismissal, snooze and suspension
        /// data stay as they were.
        /// </summary>
        public virtual async Task Fail()
        {
            var counters = await GetAppRatingCounters().ConfigureAwait(false);

            counters.TotalDuration = TimeSpan.FromSeconds(0);
            counters.Streams = new List<TimeSpan>();

            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }

        #region Event bus

        /// <summary>
        /// Each call requests new subscriptions from the bus and appends them to Subscriptions. The
        /// constructor already calls it once.
        /// </summary>
        public virtual void Subscribe()
        {
            SubscribeToEventBus();
        }

        /// <summary>
        /// Both subscription requests run concurrently, and the results are added only after both
        /// complete, so Subscriptions stays empty until then.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            var subscriptions = await Task.WhenAll(new[]
            {
                PublishSubscribe.Subscribe<StreamingSessionOpenedContext>(this),
                PublishSubscribe.Subscribe<StreamingSessionClosedContext>(this)
            }).ConfigureAwait(false);

            CollectionExtensions.AddRange(Subscriptions, subscriptions);
        }

        /// <summary>
        /// Hands every stored subscription back to the bus, and does nothing when none have been
        /// recorded yet.
        /// </summary>
        private void UnsubscribeFromEventBus()
        {
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    PublishSubscribe.Unsubscribe(subscription);
                }
            }
        }

        /// <summary>
        /// Both session messages go to the same Trigger, which tells them apart by type.
        /// </summary>
        Task IReceiver<StreamingSessionOpenedContext>.ReceiveMessage(StreamingSessionOpenedContext message,
            CancellationToken? cancellationToken)
        {
            return Trigger(message);
        }

        Task IReceiver<StreamingSessionClosedContext>.ReceiveMessage(StreamingSessionClosedContext message,
            CancellationToken? cancellationToken)
        {
            return Trigger(message);
        }

        /// <summary>
        /// When a reset is due, it is done first and the enabled and suspended checks are skipped
        /// for this message. Otherwise, a disabled or suspended state drops the message without
        /// saving anything.
        /// </summary>
        protected virtual async Task Trigger(AppEventContext context)
        {
            // Counters are read again after a possible Reset, so the values saved at the end are
            // the post-reset ones, apart from any change made below.
            var counters = await GetAppRatingCounters().ConfigureAwait(false);

            if (await IsResetRequired().ConfigureAwait(false))
            {
                await Reset().ConfigureAwait(false);
                counters = await GetAppRatingCounters().ConfigureAwait(false);
            }
            else if (!await IsEnabled().ConfigureAwait(false) ||
                     await IsSuspended().ConfigureAwait(false))
            {
                return;
            }

            switch (context)
            {
                case StreamingSessionOpenedContext opened:
                {
                    // Only the first open is timed: a second open before a close keeps the earlier
                    // start.
                    if (Start == null)
                    {
                        Start = await ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime()
                            .ConfigureAwait(false);
                    }

                    break;
                }

                case StreamingSessionClosedContext streamingSessionClosedContext:
                {
                    var now = await ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime()
                        .ConfigureAwait(false);

                    // This is null when no open was recorded or the clock returned null.
                    // Comparisons with a null duration are false, so such a close records nothing.
                    var totalDuration = now - Start;
                    Start = null;

                    // Example: a 30-minute session adds 30 minutes to TotalDuration, a 10-minute
                    // session is appended to Streams, and a session under one minute is dropped.
                    if (totalDuration >= TimeSpan.FromMinutes(25))
                    {
                        if (counters.TotalDuration == null)
                        {
                            counters.TotalDuration = totalDuration;
                        }
                        else
                        {
                            counters.TotalDuration += totalDuration;
                        }
                    }
                    else
                    {
                        if (totalDuration >= TimeSpan.FromMinutes(1))
                        {
                            counters.Streams = counters.Streams ?? new List<TimeSpan>();
                            counters.Streams.Add(totalDuration.Value);
                        }
                    }

                    break;
                }
            }

            // Counters are written back for every message that got this far, and the prompt check
            // then runs on the saved values.
            await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);

            await HandleIfRequired().ConfigureAwait(false);
        }

        /// <summary>
        /// Runs Evaluate and, only when it returns true, loads the platform settings again to pass
        /// their store link to Handler. The link is null when no settings match the device.
        /// </summary>
        public virtual async Task HandleIfRequired()
        {
            var evaluate = await Evaluate().ConfigureAwait(false);

            if (evaluate == true)
            {
                var settings = await GetPlatformSettings().ConfigureAwait(false);
                var link = settings?.StoreLink;

                Handler?.Invoke(new AppRatingEventArgs
                {
                    StoreLink = link
                });
            }
        }

        /// <summary>
        /// Loads device information and the rating settings concurrently, then picks the
        /// PlatformSettings entry whose PlatformName parses, ignoring case, to the device's OSType.
        /// It returns null when no entry matches or no rating settings were returned, and
        /// SingleOrDefault throws if two entries match the same platform.
        /// </summary>
        protected virtual async Task<PlatformSettings> GetPlatformSettings()
        {
            var systemInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
            var appRatingSettingsTask = AppRatingSettingsProvider.GetValue();

            await Task.WhenAll(systemInformationTask, appRatingSettingsTask).ConfigureAwait(false);

            var osType = systemInformationTask.Result?.Platform;

            var settings =
                appRatingSettingsTask.Result?.PlatformSettings.SingleOrDefault(ps =>
                    Enum.TryParse<OSType>(ps.PlatformName, true, out var osT) && osT == osType);

            return settings;
        }

        /// <summary>
        /// The prompt is due only when rating is enabled, it is not suspended (or has just been
        /// reset), the usage threshold is met, and no recent dismissal or snooze blocks it.
        /// </summary>
        public virtual async Task<bool> Evaluate()
        {
            var settings = await GetPlatformSettings().ConfigureAwait(false);

            if (!await IsEnabled().ConfigureAwait(false))
            {
                return false;
            }

            if (await IsSuspended().ConfigureAwait(false))
            {
                if (await IsResetRequired().ConfigureAwait(false))
                {
                    // A suspension is lifted only by a version reset. Reset replaces the counters,
                    // so the reads below see the fresh record.
                    await Reset().ConfigureAwait(false);
                }
                else
                {
                    return false;
                }
            }

            // Counters and the current time are fetched concurrently, and both are read from their
            // completed tasks below.
            var countersTask =
                GetAppRatingCounters();

            var currentTimeTask =
                ((IReadOnlyTimeService<Task<DateTime?>>) TimeService).GetCurrentTime();

            await Task.WhenAll(countersTask, currentTimeTask).ConfigureAwait(false);

            // The usage threshold is met by enough short streams (counted only when
            // NumberOfStreamingStarts is configured) or by at least 25 minutes of long sessions in
            // total. Example: with NumberOfStreamingStarts set to 3, three streams of 5 minutes
            // each are enough.
            var checkNumberOfStarts = (countersTask.Result.Streams?.Count >= settings.NumberOfStreamingStarts &&
                                      settings.NumberOfStreamingStarts != null) ||
                                      countersTask.Result.TotalDuration >= TimeSpan.FromMinutes(25);

            // Blocks the prompt after three or more dismissals while the last dismissal is at most
            // three average months old. Example: with the third dismissal 60 days ago, 60 /
            // 30.4375 ≈ 1.97 months, so the prompt stays hidden.
            var checkAfterDismiss = countersTask.Result.DismissalCount >= 3 && (
                                        currentTimeTask.Result.GetValueOrDefault() -
                                        countersTask.Result.Dismissed.GetValueOrDefault()).TotalMonths() <= 3;

            // Any snooze in the last three average months blocks the prompt, whatever SnoozeCount
            // holds.
            var checkAfterSnooze = countersTask.Result.Snoozed != null && (
                                       currentTimeTask.Result.GetValueOrDefault() -
                                       countersTask.Result.Snoozed.GetValueOrDefault()).TotalMonths() <= 3;

            return checkNumberOfStarts && !(checkAfterDismiss || checkAfterSnooze);
        }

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
        #endregion

        /// <summary>
        /// Returns false when no platform settings match this device, so an unconfigured platform
        /// never gets a prompt.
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

        /// <summary>
        /// Any stored Suspended time counts, however old, and only Reset clears it.
        /// </summary>
        public async Task<bool> IsSuspended()
        {
            return (await GetAppRatingCounters().ConfigureAwait(false))
                   .Suspended != null;
        }

        /// <summary>
        /// A reset is due when the settings carry a parsable ResetVersion, the app version is at
        /// most that version, and the counters were not already reset at that version or later.
        /// Example: ResetVersion 2.0, app 1.9 and stored VersionReset 1.5 give true; once Reset
        /// stores 2.0, the result is false.
        /// </summary>
        public virtual async Task<bool> IsResetRequired()
        {
            Version bootConfigVersion = null;

            if (Version.TryParse((await GetPlatformSettings().ConfigureAwait(false))?.ResetVersion, out var version))
            {
                bootConfigVersion = version;
            }

            if (bootConfigVersion == null)
            {
                return false;
            }

            var appVersion = (await SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false))?.AppVersion;

            Version appRatingCountersVersion = null;

            if (Version.TryParse((await GetAppRatingCounters().ConfigureAwait(false))?.VersionReset, out version))
            {
                appRatingCountersVersion = version;
            }

            var resetApp = appRatingCountersVersion != null && appRatingCountersVersion >= bootConfigVersion;

            return appVersion <= bootConfigVersion && !resetApp;
        }

        /// <summary>
        /// Overwrites the stored counters with an empty record holding only the reset version,
        /// which drops durations, streams, dismissals, snoozes and suspension. It returns false
        /// without writing when no version can be parsed, and otherwise returns the storage result.
        /// </summary>
        protected virtual async Task<bool> Reset()
        {
            Version bootConfigVersion = null;

            if (Version.TryParse((await GetPlatformSettings().ConfigureAwait(false))?.ResetVersion, out var version))
            {
                bootConfigVersion = version;
            }

            if (bootConfigVersion == null)
            {
                return false;
            }

            var counters = new AppRatingCounters
            {
                VersionReset = bootConfigVersion.ToString()
            };

            return await AppRatingStorage.SetAppRatingCounters(counters).ConfigureAwait(false);
        }
        #endregion
    }
}
