/*
 * Supplies the EPG date range and the replay settings, loaded from the account configuration
 * service and kept in fields. Every configurable read first awaits one shared loading task, so
 * concurrent callers trigger a single load. A load that fails twice clears that task, so the next
 * read tries again, while current readers proceed with the defaults of 10 total days, 2 past days
 * and a null replay window. The maximum program duration is a constant that needs no loading.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Selberio.Core.Threading;
using Bellelin.Core.Range;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.CDNIntegration.Services;
using Bellelin.TV.Core.Logger;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Providers
{
    public class EPGSettingsProvider : IEPGSettingsProvider, IReplayConfigurationService
    {
        /// <summary>
        /// GetMaximumProgramDuration returns this as four hours, whatever the configuration says.
        /// </summary>
        private const int MAX_PROGRAM_DURATION_FOR_REPLAY_IN_MINUTES = 240;

        protected virtual ITimeService TimeProvider { get; }

        protected virtual IConfigurationService ConfigService { get; }

        /// <summary>
        /// Defaults used until the configuration supplies values, and kept if it never does.
        /// </summary>
        private uint _NumberOfEPGDays = 10;
        private uint _NumberOfEPGPastDays = 2;
        private Task LoadingTask = null;
        private readonly object LoadingLockObject = new object();

        public EPGSettingsProvider(IConfigurationService configService, ITimeService timeProvider)
        {
            ConfigService = configService ?? throw new ArgumentNullException(nameof(configService));
            TimeProvider = timeProvider ?? throw new ArgumentNullException(nameof(timeProvider));
        }

        /// <summary>
        /// Double-checked creation of the shared load: the lock is taken only while no task is
        /// cached, and the field is re-read inside it so two callers cannot both start a load.
        /// </summary>
        protected virtual Task LoadSettings(CancellationToken? cancellationToken)
        {
            var loadingTask = LoadingTask;

            if (loadingTask == null)
            {
                lock (LoadingLockObject)
                {
                    loadingTask = LoadingTask;

                    if (loadingTask == null)
                    {
                        loadingTask = LoadingTask = LoadSettingsFromConfigService(true, cancellationToken);
                    }
                }
            }

            return loadingTask;
        }

        /// <summary>
        /// Errors and unsuccessful results go to RetrySettingsLoad instead of faulting the task, so
        /// awaiting callers continue with whatever values the fields hold.
        /// </summary>
        protected virtual async Task LoadSettingsFromConfigService(bool retry, CancellationToken? cancellationToken)
        {
            try
            {
                var result = (await ConfigService.GetAccountConfigurationSettings().ConfigureAwait(false));
                if (result == null || !result.IsSuccess)
                {
                    await RetrySettingsLoad().ConfigureAwait(false);

                    return;
                }

                var settings = result.AccountConfigurationSettings;

                // Each EPG value is overwritten only when the configuration supplies it. A null
                // EpgConfigSettings throws here and is handled like any other failure.
                if (settings.EpgConfigSettings.PastEPGToDisplay.HasValue)
                {
                    _NumberOfEPGPastDays = settings.EpgConfigSettings.PastEPGToDisplay.Value;
                }

                if (settings.EpgConfigSettings.TotalEPGToDisplay.HasValue)
                {
                    _NumberOfEPGDays = settings.EpgConfigSettings.TotalEPGToDisplay.Value;
                }

                // Assigned without a null check, so a configuration without a replay window sets
                // it back to null.
                _TVReplayWindow = settings.TVReplayConfigSettings.TVReplayWindow;
            }
            catch (Exception)
            {
                await RetrySettingsLoad().ConfigureAwait(false);
            }

            // The first failure, with retry true, makes one more attempt with retry false. A
            // second failure nulls LoadingTask under the lock, so the next LoadSettings call
            // starts a fresh load instead of reusing the finished one.
            async Task RetrySettingsLoad()
            {
                if (retry)
                {
                    await LoadSettingsFromConfigService(false, cancellationToken).ConfigureAwait(false);
                }
                else
                {
                    lock (LoadingLockObject)
                    {
                        LoadingTask = null;
                    }
                }
            }
        }

        protected virtual async Task<ComparableBoundsCheckableRange<DateTime>> EPGAiringsRange(CancellationToken? cancellationToken)
        {
            var loadSettingsTask = LoadSettings(cancellationToken);
            var loadTimeTask = TimeProvider.GetCurrentTime();

            // Settings and current time are fetched in parallel, and the range is computed only
            // after both finish.
            await Task.WhenAll(loadSettingsTask, loadTimeTask).ConfigureAwait(false);

            var currentTime = loadTimeTask.Result;
            var currentDate = currentTime.Date;
            // The range starts at midnight of the current date minus the past days and spans the
            // total days. For example, at 18:30 on day D with the defaults, it starts at midnight
            // of D-2 and ends at midnight of D+8.
            var startTime = currentDate.AddDays(-_NumberOfEPGPastDays);
            var endTime = startTime.AddDays(_NumberOfEPGDays);

            return new ComparableBoundsCheckableRange<DateTime>(startTime, endTime);
        }

        /// <summary>
        /// Null until a successful load sets it.
        /// </summary>
        private TimeSpan? _TVReplayWindow { get; set; }

        protected virtual async Task<TimeSpan?> TVReplayWindow(CancellationToken? cancellationToken)
        {
            await LoadSettings(cancellationToken).ConfigureAwait(false);

            return _TVReplayWindow;
        }

        protected virtual Task<TimeSpan?> GetReplayWindow(CancellationToken? cancellationToken)
        {
            return TVReplayWindow(cancellationToken);
        }

        protected virtual Task<TimeSpan?> GetMaximumProgramDuration(CancellationToken? cancellationToken)
        {
            var maxProgramDuration = TimeSpan.FromMinutes(MAX_PROGRAM_DURATION_FOR_REPLAY_IN_MINUTES);

            return Task.FromResult((TimeSpan?)maxProgramDuration);
        }

        #region IEPGSettingsProvider implementation
        Task<ComparableBoundsCheckableRange<DateTime>> IEPGSettingsProvider.EPGAiringsRange()
        {
            return EPGAiringsRange(null);
        }

        Task<TimeSpan?> IEPGSettingsProvider.TVReplayWindow()
        {
            return TVReplayWindow(null);
        }
        #endregion

        #region IReplayConfigurationService implementation

        Task<TimeSpan?> IReplayConfigurationService.GetReplayWindow()
        {
            return GetReplayWindow(cancellationToken: null);
        }

        Task<TimeSpan?> IReplayConfigurationService.GetMaximumProgramDuration()
        {
            return GetMaximumProgramDuration(cancellationToken: null);
        }
        #endregion
    }
}
