/*
 * Supplies the EPG date range and TV replay settings, loaded lazily from the account configuration
 * service and cached in fields. The first request for the airings range or the replay window
 * starts one shared load task, and later callers await that same task. A failed load is retried
 * once. If the retry also fails, the shared task is cleared so the next request starts a new load,
 * and the fields keep their defaults or earlier values. The maximum program duration is a fixed
 * constant and needs no load.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Range;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.CDNIntegration.Services;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class EPGSettingsProvider : IEPGSettingsProvider, IReplayConfigurationService
    {
        /// <summary>
        /// Fixed ceiling returned by GetMaximumProgramDuration, never read from configuration.
        /// </summary>
        private const int _MaxProgramDurationForReplayInMinutes = 240;

        /// <summary>
        /// These defaults stay in use until a load returns the matching value; the total count is
        /// the range length measured from its start, not from today.
        /// </summary>
        private uint _NumberOfEPGDays = 10;
        private uint _NumberOfEPGPastDays = 2;
        /// <summary>
        /// Null until a successful load assigns the configured replay window.
        /// </summary>
        private TimeSpan? _TvReplayWindow;
        /// <summary>
        /// Guards creation and clearing of _LoadingTask so concurrent callers share one load.
        /// </summary>
        private readonly Object _LoadingLockObject = new Object();
        private Task _LoadingTask;

        protected virtual ITimeService TimeProvider { get; }
        protected virtual IConfigurationService ConfigService { get; }

        public EPGSettingsProvider(IConfigurationService configService, ITimeService timeProvider)
        {
            ConfigService = configService ?? throw new ArgumentNullException(nameof(configService));
            TimeProvider = timeProvider ?? throw new ArgumentNullException(nameof(timeProvider));
        }

        protected virtual Task LoadSettings(CancellationToken? cancellationToken)
        {
            // Double-checked: the unlocked read is the fast path once a task exists, and the
            // second read under the lock stops two threads that both saw null from starting two
            // loads.
            Task retVal = _LoadingTask;
            if (retVal == null)
            {
                lock (_LoadingLockObject)
                {
                    retVal = _LoadingTask;
                    if (retVal == null)
                    {
                        retVal = _LoadingTask = LoadSettingsFromConfigService(retry: true, cancellationToken: cancellationToken);
                    }
                }
            }
            return retVal;
        }

        protected virtual async Task LoadSettingsFromConfigService(bool retry, CancellationToken? cancellationToken)
        {
            // On the first attempt this tries once more with retry false; on the second failure it
            // clears the shared task so a later LoadSettings call starts afresh instead of reusing
            // a task that loaded nothing. The failure itself is not rethrown.
            async Task RetryOrResetLoading()
            {
                if (retry)
                {
                    await LoadSettingsFromConfigService(retry: false, cancellationToken: cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
                else
                {
                    lock (_LoadingLockObject)
                    {
                        _LoadingTask = null;
                    }
                }
            }

            try
            {
                IGetAccountConfigurationSettingsResult result = await ConfigService.GetAccountConfigurationSettings().ConfigureAwait(continueOnCapturedContext: false);
                // A null result, an unsuccessful result, or any exception below, including one
                // thrown while reading the settings, takes the retry-or-reset path.
                if ((result == null) || (!result.IsSuccess))
                {
                    await RetryOrResetLoading().ConfigureAwait(continueOnCapturedContext: false);
                }
                else
                {
                    BTAConfigurationSettings settings = result.AccountConfigurationSettings;
                    // Missing day counts keep their current values rather than being reset.
                    if (settings.EpgConfigSettings.PastEPGToDisplay.HasValue)
                    {
                        _NumberOfEPGPastDays = settings.EpgConfigSettings.PastEPGToDisplay.Value;
                    }
                    if (settings.EpgConfigSettings.TotalEPGToDisplay.HasValue)
                    {
                        _NumberOfEPGDays = settings.EpgConfigSettings.TotalEPGToDisplay.Value;
                    }
                    _TvReplayWindow = settings.TVReplayConfigSettings.TVReplayWindow;
                }
            }
            catch (Exception)
            {
                await RetryOrResetLoading().ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        protected virtual async Task<ComparableBoundsCheckableRange<DateTime>> EPGAiringsRange(CancellationToken? cancellationToken)
        {
            // Loading and the clock read run concurrently, and the range is computed only after
            // both finish.
            Task loadingTask = LoadSettings(cancellationToken);
            Task<DateTime> currentTimeTask = TimeProvider.GetCurrentTime(default);
            await Task.WhenAll(loadingTask, currentTimeTask).ConfigureAwait(continueOnCapturedContext: false);

            DateTime now = currentTimeTask.Result;
            DateTime today = now.Date;

            // The range is anchored at midnight of the current date, and the uint is widened to
            // long before negating. With 2 past days and 10 total, it runs from two days before
            // today to eight days after today.
            DateTime start = today.AddDays(-((long)_NumberOfEPGPastDays));
            DateTime end = start.AddDays(_NumberOfEPGDays);
            return new ComparableBoundsCheckableRange<DateTime>(start, end);
        }

        protected virtual async Task<TimeSpan?> TVReplayWindow(CancellationToken? cancellationToken)
        {
            await LoadSettings(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // Still null if no load has succeeded.
            return _TvReplayWindow;
        }

        protected virtual Task<TimeSpan?> GetReplayWindow(CancellationToken? cancellationToken)
        {
            return TVReplayWindow(cancellationToken);
        }

        protected virtual Task<TimeSpan?> GetMaximumProgramDuration(CancellationToken? cancellationToken)
        {
            return Task.FromResult(new TimeSpan?(TimeSpan.FromMinutes(_MaxProgramDurationForReplayInMinutes)));
        }

        Task<ComparableBoundsCheckableRange<DateTime>> IEPGSettingsProvider.EPGAiringsRange(CancellationToken? cancellationToken)
        {
            return EPGAiringsRange(cancellationToken);
        }

        Task<TimeSpan?> IEPGSettingsProvider.TVReplayWindow(CancellationToken? cancellationToken)
        {
            return TVReplayWindow(cancellationToken);
        }

        Task<TimeSpan?> IReplayConfigurationService.GetReplayWindow()
        {
            return GetReplayWindow(default);
        }

        Task<TimeSpan?> IReplayConfigurationService.GetMaximumProgramDuration()
        {
            return GetMaximumProgramDuration(default);
        }
    }
}
