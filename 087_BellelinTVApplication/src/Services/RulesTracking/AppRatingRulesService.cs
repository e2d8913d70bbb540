/*
 * Tracks playback for app-rating rules: it counts streams watched for at least a minimum time and
 * records the longest stream watched, and it stores both as strings through the settings storage.
 * Callers report playback through NotifyStreamStart, UpdateStreamingTime and NotifyStreamStop,
 * which share the per-stream start position and accumulated time, so an update or stop without a
 * preceding start does nothing. On stop, the stream's total raises the in-memory session maximum,
 * which can also raise the stored all-time maximum, and is compared with a minimum read from boot
 * configuration. Initialize clears all tracking when crash reports exist, and stream errors with
 * code 1 or 2 do the same.
 */
using Bellelin.Core;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.Application.Services.Reporting;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.RulesTracking
{
    public class AppRatingRulesService : IAppRatingRulesService
    {
        #region Properties

        protected IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        protected ICrashReportingService CrashReportingService { get; }

        protected IValueProvider<string, string> SettingsProvider { get; }

        protected IValueStorage<string, string> SettingsStorage { get; }

        #endregion

        #region Fields

        /// <summary>
        /// The setter only ever raises the value, so a smaller or equal value is ignored; only
        /// ResetRules lowers it, by writing the backing field directly.
        /// </summary>
        private TimeSpan CurrentSessionLongestStreamDuration
        {
            get => _CurrentSessionLongestStreamDuration;
            set
            {
                // Keep track of the longest stream watched in current session and update long stream if the value is greater than the one stored. 
                if (value > _CurrentSessionLongestStreamDuration)
                {
                    _CurrentSessionLongestStreamDuration = value;
                    UpdateLongestWatchedStreamDuration(value);
                }
            }
        }

        /// <summary>
        /// Null means no stream is in progress; NotifyStreamStart sets it, UpdateStreamingTime
        /// moves it forward, and a stop or reset clears it.
        /// </summary>
        private TimeSpan? _CurrentStreamStartPostion;
        /// <summary>
        /// Time accumulated for the current stream across update calls, read at stop.
        /// </summary>
        private TimeSpan _CurrentStreamTotalTime;
        /// <summary>
        /// Used when boot configuration has no streaming time or cannot be fetched.
        /// </summary>
        private readonly TimeSpan DefaultMinimumStreamingTime = TimeSpan.FromMinutes(1);
        private TimeSpan _CurrentSessionLongestStreamDuration = TimeSpan.Zero;

        #endregion

        #region Constructor

        public AppRatingRulesService(IBootConfigurationSettingsService bootConfigurationSettingsService,
                                     ICrashReportingService crashReportingService,
                                     IValueProvider<string, string> settingsProvider,
                                     IValueStorage<string, string> settingsStorage)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            CrashReportingService = crashReportingService ?? throw new ArgumentNullException(nameof(crashReportingService));
            SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
            SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
        }

        #endregion

        #region Virtual methods

        /// <summary>
        /// These getters wrap synchronous reads in tasks so that overrides can be truly
        /// asynchronous.
        /// </summary>
        protected virtual async Task<int> GetNumberOfSuccessfulStreams() => await Task.FromResult(FetchNumberOfSuccessfulStreams());

        protected virtual async Task<TimeSpan> GetCurrentSessionLongestWatchedStreamDuration() => await Task.FromResult(CurrentSessionLongestStreamDuration);

        protected virtual async Task<TimeSpan> GetLongestWatchedStreamDuration() => await Task.FromResult(FetchLongestWatchedStreamDuration());

        protected virtual Task Initialize() => CheckIfCrashHasOccurred();

        /// <summary>
        /// The error must be non-null. Codes 1 and 2 clear all tracked state, and any other code
        /// leaves it as it is.
        /// </summary>
        protected virtual Task NotifyStreamError(IError error)
        {
            switch (error.Code)
            {
                case 1:
                case 2:
                    return ResetRules();
            }
            return Task.CompletedTask;
        }

        protected virtual Task NotifyStreamStart(TimeSpan startPosition)
        {
            // The accumulated total is not cleared here, so time from an earlier start that had no
            // stop is kept.
            _CurrentStreamStartPostion = startPosition;
            return Task.CompletedTask;
        }

        protected virtual Task UpdateStreamingTime(TimeSpan currentPosition)
        {
            if (_CurrentStreamStartPostion.HasValue) // if no valid start postion, do nothing
            {
                // Each update adds the time since the last checkpoint and moves the checkpoint.
                // Example: a start at 10s and an update at 40s add 30s with the checkpoint now at
                // 40s; a stop at 70s adds another 30s, for 60s in total.
                var secondsPlayed = currentPosition - _CurrentStreamStartPostion.Value;
                _CurrentStreamStartPostion = currentPosition;
                _CurrentStreamTotalTime += secondsPlayed;
            }
            return Task.CompletedTask;
        }

        protected virtual async Task NotifyStreamStop(TimeSpan stopPosition)
        {
            if (_CurrentStreamStartPostion.HasValue) // if no valid start postion, do nothing
            {
                var secondsPlayed = stopPosition - _CurrentStreamStartPostion.Value;
                _CurrentStreamTotalTime += secondsPlayed;

                // The total is copied before ResetCurrentStreamMetrics sets the field to zero.
                var currentStreamTotalTime = _CurrentStreamTotalTime;

                ResetCurrentStreamMetrics();

                // Assigning through the property keeps the session maximum and can write the
                // stored all-time maximum.
                CurrentSessionLongestStreamDuration = currentStreamTotalTime;

                var minimumWatchTime = await FetchMinimumWatchTime().ConfigureAwait(continueOnCapturedContext: false);

                // The comparison is inclusive: the 60s total from the example counts as successful
                // against the default one-minute minimum.
                if (currentStreamTotalTime >= minimumWatchTime)
                {
                    UpdateNumberOfSuccessfulStreams();
                }
            }
        }

        /// <summary>
        /// Clears the in-memory and stored state; reading null stored values back fails to parse
        /// and gives 0 and TimeSpan.Zero.
        /// </summary>
        protected virtual Task ResetRules()
        {
            ResetCurrentStreamMetrics();
            // The backing field is written directly because the property setter ignores lower
            // values.
            _CurrentSessionLongestStreamDuration = TimeSpan.Zero;
            SettingsStorage.SetValue(StreamingTrackingKeys.NumberOfSuccessfulStreams, null);
            SettingsStorage.SetValue(StreamingTrackingKeys.LongestWatchedStreamDuration, null);
            return Task.CompletedTask;
        }

        #endregion

        #region IAppRatingRulesService

        /// <summary>
        /// Interface members forward to the protected virtual methods so that subclasses can
        /// override them.
        /// </summary>
        Task IAppRatingRulesService.Initialize() => Initialize();

        Task IAppRatingRulesService.NotifyStreamError(IError error) => NotifyStreamError(error);

        Task IAppRatingRulesService.NotifyStreamStart(TimeSpan startPosition) => NotifyStreamStart(startPosition);

        Task IAppRatingRulesService.UpdateStreamingTime(TimeSpan currentPosition) => UpdateStreamingTime(currentPosition);

        Task IAppRatingRulesService.NotifyStreamStop(TimeSpan stopPosition) => NotifyStreamStop(stopPosition);

        Task IAppRatingRulesService.ResetRules() => ResetRules();

        Task<TimeSpan> IAppRatingRulesService.GetCurrentSessionLongestWatchedStreamDuration() => GetCurrentSessionLongestWatchedStreamDuration();

        Task<TimeSpan> IAppRatingRulesService.GetLongestWatchedStreamDuration() => GetLongestWatchedStreamDuration();

        Task<int> IAppRatingRulesService.GetNumberOfSuccessfulStreams() => GetNumberOfSuccessfulStreams();

        #endregion

        #region Private methods

        /// <summary>
        /// Reads the stored count, adds one and writes it back as a decimal string; a missing or
        /// unparsable value counts as 0, so the first success stores "1".
        /// </summary>
        private void UpdateNumberOfSuccessfulStreams()
        {
            var numberOfSuccessfulStreams = FetchNumberOfSuccessfulStreams();
            ++numberOfSuccessfulStreams;

            SettingsStorage.SetValue(StreamingTrackingKeys.NumberOfSuccessfulStreams, numberOfSuccessfulStreams.ToString());
        }

        /// <summary>
        /// Writes only when the new value exceeds the stored all-time value, so a smaller session
        /// maximum never replaces it.
        /// </summary>
        private void UpdateLongestWatchedStreamDuration(TimeSpan newStreamDuration)
        {
            var longestWatchedStreamDuration = FetchLongestWatchedStreamDuration();
            if (newStreamDuration > longestWatchedStreamDuration)
                SettingsStorage.SetValue(StreamingTrackingKeys.LongestWatchedStreamDuration, newStreamDuration.ToString());
        }

        private async Task CheckIfCrashHasOccurred()
        {
            var crashReports = await CrashReportingService.GetAppCrashes().ConfigureAwait(continueOnCapturedContext: false);

            // A null or empty crash list leaves the stored state untouched.
            if (crashReports?.Any() == true)
                await ResetRules().ConfigureAwait(continueOnCapturedContext: false);
        }

        private void ResetCurrentStreamMetrics()
        {
            _CurrentStreamStartPostion = null;
            _CurrentStreamTotalTime = TimeSpan.Zero;
        }

        private int FetchNumberOfSuccessfulStreams()
        {
            var numberOfSuccessfulStreamsString = SettingsProvider.GetValue(StreamingTrackingKeys.NumberOfSuccessfulStreams);

            var result = 0;
            // TryParse sets result to 0 on failure, so a null or malformed stored string reads as
            // zero streams.
            int.TryParse(numberOfSuccessfulStreamsString, out result);

            return result;
        }

        private TimeSpan FetchLongestWatchedStreamDuration()
        {
            var longestWatchedStreamDurationString = SettingsProvider.GetValue(StreamingTrackingKeys.LongestWatchedStreamDuration);

            var result = TimeSpan.Zero;
            // On failure TryParse sets result to TimeSpan.Zero, so a missing value counts as no
            // longest stream.
            TimeSpan.TryParse(longestWatchedStreamDurationString, out result);

            return result;
        }

        private async Task<TimeSpan> FetchMinimumWatchTime()
        {
            try
            {
                var bootConfigurationSettingsResult = await BootConfigurationSettingsService
                    .GetBootConfigurationSettings()
                    .ConfigureAwait(continueOnCapturedContext: false);

                // The minimum is taken from the iOS platform section, and a null anywhere along
                // the chain falls back to the default.
                var minimumStreamingTime = bootConfigurationSettingsResult?.AppRatingConfigSettings?.iOSPlatformSettings?.StreamingTime;

                return minimumStreamingTime ?? DefaultMinimumStreamingTime;
            }
            catch
            {
                return DefaultMinimumStreamingTime;
            }
        }

        #endregion Private methods

        #region Keys

        /// <summary>
        /// Reads through SettingsProvider and writes through SettingsStorage must use these same
        /// keys to reach the same values.
        /// </summary>
        internal static class StreamingTrackingKeys
        {
            public const string NumberOfSuccessfulStreams = "NumberOfSuccessfulStreamsKey";
            public const string LongestWatchedStreamDuration = "LongestWatchedStreamDurationKey";
        }

        #endregion
    }
}
