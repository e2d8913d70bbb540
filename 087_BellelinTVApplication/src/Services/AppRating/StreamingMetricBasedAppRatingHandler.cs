/*
 * Decides when to offer an app rating from streaming statistics, building on AppRatingHandler.
 * Evaluation fetches platform settings and three stream metrics from the rules service at the same
 * time. It then compares them against thresholds, using defaults where the settings leave a value
 * unset. Reset clears the tracked rules alongside the base handler's reset.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Application.Services.RulesTracking;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.AppRating
{
    public class StreamingMetricBasedAppRatingHandler : AppRatingHandler
    {
        protected IAppRatingRulesService AppRatingRulesService { get; }

        public StreamingMetricBasedAppRatingHandler(
            ISubscriptionManager publishSubscribe, 
            ITimeService timeService, 
            IValueProvider<ISystemInformation> systemInformationProvider,
            IValueProvider<AppRatingSettings> appRatingSettingsProvider,
            IAppRatingStorage appRatingStorage, 
            Action<AppRatingEventArgs> handler,
            IAppRatingRulesService appRatingRulesService) 
            : base(publishSubscribe, timeService, systemInformationProvider, appRatingSettingsProvider, appRatingStorage, handler)
        {
            AppRatingRulesService = appRatingRulesService ?? throw new ArgumentNullException(nameof(appRatingRulesService));
        }

        /// <summary>
        /// This threshold for the longest stream ever watched is fixed; settings cannot change it.
        /// </summary>
        private static readonly TimeSpan MinimumUninterruptedStreamingTime = TimeSpan.FromMinutes(30);
        /// <summary>
        /// This value is used only when platformSettings.StreamingTime is null.
        /// </summary>
        private static readonly TimeSpan DefaultMinimumSessionStreamingTime = TimeSpan.FromMinutes(1);
        /// <summary>
        /// This value is used only when platformSettings.NumberOfStreamingStarts is null.
        /// </summary>
        private const int DefaultMinimumSuccessfulStream = 10;
        

        protected override async Task<bool> EvaluateAppRatingCriteria(AppRatingCounters appRatingCounters, CancellationToken? cancellationToken)
        {
            var platformSettingsTask = GetPlatformSettings(cancellationToken);
            var sessionLongestStreamTask = AppRatingRulesService.GetCurrentSessionLongestWatchedStreamDuration();
            var longestStreamTask = AppRatingRulesService.GetLongestWatchedStreamDuration();
            var successfulStreamTask = AppRatingRulesService.GetNumberOfSuccessfulStreams();

            // All four lookups run at the same time; the awaits that follow only unwrap results
            // that have already completed.
            await Task.WhenAll(platformSettingsTask, sessionLongestStreamTask, longestStreamTask, successfulStreamTask).ConfigureAwait(false);
            var platformSettings = await platformSettingsTask;
            var sessionLongestStream = await sessionLongestStreamTask;
            var longestStream = await longestStreamTask;
            var successfulStream = await successfulStreamTask;

            // The longest stream in the current session must reach StreamingTime, and there must
            // also be either enough successful starts or one stream of at least 30 minutes. With
            // the defaults, a 2-minute session best, 4 starts and a 35-minute longest stream gives
            // true. With a 20-minute longest stream the same case gives false.
            return sessionLongestStream >= (platformSettings.StreamingTime ?? DefaultMinimumSessionStreamingTime) &&
                (successfulStream >= (platformSettings.NumberOfStreamingStarts ?? DefaultMinimumSuccessfulStream) || longestStream >= MinimumUninterruptedStreamingTime);
        }

        protected override async Task<bool> Reset(CancellationToken? cancellationToken)
        {
            // Both resets are started before either is awaited, so they run at the same time.
            var resetRulesTask = AppRatingRulesService.ResetRules();

            var baseResetTask = base.Reset(cancellationToken);
            bool baseResetResult;

            try
            {
                await Task.WhenAll(resetRulesTask, baseResetTask).ConfigureAwait(false);
                // Only the base result sets the return value; the rules reset counts only by
                // completing without an exception.
                baseResetResult = await baseResetTask.ConfigureAwait(false);
            }
            catch
            {
                // A failure in either reset gives false instead of letting the exception through.
                baseResetResult = false;
            }

            return baseResetResult;
        }

    }
}
