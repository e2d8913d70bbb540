/*
 * Supplies the AVR SDK with its service address, flush interval, buffer size and orchestrator
 * settings, all read from the boot configuration settings that the base provider loads. One
 * boot-settings task is cached and shared by every getter. Each getter then caches its own value
 * as a completed task, so later calls skip the boot settings entirely. When a boot-settings load
 * fails or is cancelled, the shared cache is cleared and the next getter call starts a new load.
 * The explicit interface members only route to the protected virtual getters, passing a null token
 * when the interface has none.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.Providers;
using Bellelin.TV.AVR.SDK.Providers;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Responsible for loading AVR configuration and providing it to AVR SDK.
    /// </summary>
    /// <remarks>
    /// Settings are obtained from booting configuration settings sercive.
    /// Do not mistake this configuration with the Booting configuratio.
    /// </remarks>
    public class AVRConfigurationProvider : BaseBootProvider,
        IUriProvider, ISettingsProvider, IFlushTimeProvider, IReadOnlyOrchestratorSettingsProvider
    {
        #region --> Private Variables <--

        /// <summary>
        /// Minimum buffer size SDK can use.
        /// </summary>
        private const uint MIN_BUFFER_SIZE = 200; // 0,2KB

        /// <summary>
        /// Maximum buffer size SDK can use.
        /// </summary>
        private const uint MAX_BUFFER_SIZE = 102400; // 100KB

        private readonly TimeSpan MIN_BUFFER_TIMESPAN = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Service endpoint value.
        /// </summary>
        private Task<Uri> _GetUriTask;

        /// <summary>
        /// Timespan for flushing.
        /// </summary>
        private Task<TimeSpan> _GetFlushBufferTimeSpanTask;

        /// <summary>
        /// Buffer size.
        /// </summary>
        private Task<uint> _GetFlushBufferSizeTask;

        /// <summary>
        /// Application settings.
        /// </summary>
        private Task<BootConfigurationSettings> _GetBootConfigurationSettingsTask;

        /// <summary>
        /// Object for thread synchronization.
        /// </summary>
        private readonly object _Lock_GetSettings = new object();

        /// <summary>
        /// Orchestrator settings.
        /// </summary>
        private Task<OrchestratorSettings> _GetOrchestratorSettingsTask;

        #endregion

        /// <summary>
        /// Default instance constructor.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">
        /// Provides application settings.
        /// </param>
        public AVRConfigurationProvider(
            IBootConfigurationSettingsService bootConfigurationSettingsService) : 
                    base(bootConfigurationSettingsService)
        { }

        #region --> Private Method <--

        /// <summary>
        /// Gets the BootConfiguration settings Task.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private Task<BootConfigurationSettings>
            GetBootConfigurationsTask(CancellationToken? token)
        {
            // Reads the cached task outside the lock first, so once a load exists callers never
            // take the lock; the lock is entered only while the field is null.
            var task = this._GetBootConfigurationSettingsTask;
            var created = false;
            // DCL
            if (task == null)
            {
                lock (this._Lock_GetSettings)
                {
                    // Re-reads inside the lock because another thread may have created the task
                    // between the first check and acquiring the lock; without this, two loads
                    // could start.
                    task = this._GetBootConfigurationSettingsTask;
                    if (task == null)
                    {
                        this._GetBootConfigurationSettingsTask =
                        task =
                        base.GetBootConfigurationSettings();
                        created = true;
                    }
                }
            }

            // Only the thread that created the task attaches the failure handler, and it does so
            // after leaving the lock.
            if (created)
            {
                this.HandleBootConfigurationTask(task);
            }

            return task;
        }

        #endregion

        #region --> Interface Implementation <--

        Task<TimeSpan> ISettingsProvider.GetFlushBufferTimeSpan()
        {
            return this.GetFlushBufferTimeSpan(null);
        }
        Task<uint> ISettingsProvider.GetFlushBufferSize()
        {
            return this.GetFlushBufferSize(null);
        }
        Task<OrchestratorSettings> IReadOnlyOrchestratorSettingsProvider.GetSettings()
        {
            return this.GetOrchestratorSettings(null);
        }
        #endregion

        #region --> Protected Methods <--
        /// <summary>
        /// Gets Bellelin AVR service base URL.
        /// </summary>
        /// <returns>
        /// AVR service URL.
        /// </returns>
        /// <remarks>
        /// Returns the cached settings if available otherwise
        /// loads the settings.
        /// </remarks>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            // If awaiting the boot settings throws because of a failed or cancelled load, this
            // field stays null, so a later call tries again once the shared task has been cleared.
            var task = _GetUriTask;
            // Get previously loaded settings
            if (task == null)
            {
                var bootConfiguration =
                    await this.GetBootConfigurationsTask(token)
                    .ConfigureAwait(false);

                // Wraps the value in a completed task so later calls await it without going back
                // to the boot settings.
                _GetUriTask =
                    task =
                    Task.FromResult(
                        bootConfiguration
                        .AVRConfigSettings.AvrBaseUri);
            }

            return await task.ConfigureAwait(false);
        }

        /// <summary>
        /// Gets Bellelin AVR flushing time.
        /// </summary>
        /// <returns>
        /// Flushing time.
        /// </returns>
        /// <remarks>
        /// Returns the cached settings if available otherwise
        /// loads the settings.
        /// </remarks>
        protected virtual async Task<TimeSpan> GetFlushBufferTimeSpan(
            CancellationToken? token)
        {
            // Same caching pattern as GetValue: the flush interval is read from the boot settings
            // once and kept for the lifetime of this provider.
            var task = this._GetFlushBufferTimeSpanTask;
            // Get previously loaded settings
            if (task == null)
            {
                var bootConfiguration =
                    await this.GetBootConfigurationsTask(token)
                    .ConfigureAwait(false);

                this._GetFlushBufferTimeSpanTask =
                    task =
                    Task.FromResult(
                        bootConfiguration
                        .AVRConfigSettings.AVRFlushTimeSpan);
            }

            return await task.ConfigureAwait(false);
        }

        protected virtual async Task<uint> GetFlushBufferSize(
            CancellationToken? token)
        {
            var task = this._GetFlushBufferSizeTask;
            // Get previously loaded settings
            if (task == null)
            {
                var bootConfiguration =
                    await this.GetBootConfigurationsTask(token)
                    .ConfigureAwait(false);

                // Casts the configured buffer size to uint before caching it.
                this._GetFlushBufferSizeTask =
                    task =
                    Task.FromResult(
                        (uint)bootConfiguration
                        .AVRConfigSettings.AVRBufferSize);
            }

            return await task.ConfigureAwait(false);
        }

        protected virtual async Task<OrchestratorSettings> GetOrchestratorSettings(
            CancellationToken? token)
        {
            var task = this._GetOrchestratorSettingsTask;
            // Get previously loaded settings
            if (task == null)
            {
                var bootConfiguration =
                    await this.GetBootConfigurationsTask(token)
                    .ConfigureAwait(false);

                // Builds the orchestrator settings once. The threshold is taken as a number of
                // seconds, so a configured 5 becomes a TimeSpan of 00:00:05. IsEnabled is the
                // negation of IsAVRDisabled, so IsAVRDisabled = false yields IsEnabled = true.
                this._GetOrchestratorSettingsTask =
                    task = Task.FromResult(
                        new OrchestratorSettings()
                        {
                            DTVChannelMessageThreshold =
                                TimeSpan.FromSeconds(
                                    bootConfiguration
                                        .AVRConfigSettings
                                        .AVRDTVChangeThreshold),
                            IsEnabled =
                                !bootConfiguration
                                .AVRConfigSettings
                                .IsAVRDisabled
                        });
            }

            return await task.ConfigureAwait(false);
        }

        /// <summary>
        /// Overrides the base hook for a newly created boot-settings task. The task is adopted as
        /// the shared cache so the getters here reuse it instead of starting their own load, and
        /// the same failure handling is attached.
        /// </summary>
        protected override void
            OnBootConfigurationSettingsTaskCreated(
            Task<BootConfigurationSettings> bootConfigurationSettingsTask)
        {
            base.OnBootConfigurationSettingsTaskCreated(
                bootConfigurationSettingsTask);

            // Replaces any cached task, including one created by GetBootConfigurationsTask.
            this._GetBootConfigurationSettingsTask = bootConfigurationSettingsTask;

            this.HandleBootConfigurationTask(bootConfigurationSettingsTask);
        }

        private void HandleBootConfigurationTask(
            Task<BootConfigurationSettings> bootConfigurationTask)
        {
            // The continuation runs on every completion but acts only on cancellation or fault,
            // clearing the shared cache so the next getter starts a fresh load. A successful task
            // stays cached, and per-value caches filled from an earlier success are not affected.
            bootConfigurationTask.ContinueWith((taskResult) =>
            {
                if (taskResult.IsCanceled || taskResult.IsFaulted)
                {
                    this._GetBootConfigurationSettingsTask = null;
                }
            });
        }
        #endregion

        #region --> IFlushTimeProvider <--
        /// <summary>
        /// Goes through the ISettingsProvider implementation, so it shares the flush-interval cache
        /// and passes a null token.
        /// </summary>
        Task<TimeSpan> IFlushTimeProvider.GetFlushTime()
        {
            return ((ISettingsProvider)this).GetFlushBufferTimeSpan();
        }

        #endregion

        #region --> IUriProvider <--
        /// <summary>
        /// Both IUriProvider entry points end in the protected virtual GetValue; the parameterless
        /// one passes a null token.
        /// </summary>
        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token)
        {
            return this.GetValue(token);
        }

        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue()
        {
            return this.GetValue(null);
        }
        #endregion
    }
}
