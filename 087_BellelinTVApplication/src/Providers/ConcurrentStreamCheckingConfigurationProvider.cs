using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;



namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IUriProvider"/> implementation for ConcurrentStreamChecking URI using the <see cref="IBootConfigurationSettingsService"/> and <see cref="IConfigurationService"/>.
    /// </summary>
    public class ConcurrentStreamCheckingConfigurationProvider : BaseBootProvider,
        Bellelin.Core.IUriProvider,
        Bellelin.Core.Providers.TaskBased.IUriProvider,
        IValueProvider<Uri>,
        Bellelin.Core.Providers.IValueProvider<Task<Uri>>,
        ICSCConfigurationProvider
    {
        /// <summary>
        /// Holds the in-flight settings task per operation key, so concurrent callers of
        /// GetConfiguration can share one combined boot and account fetch instead of each starting
        /// their own.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<ConcurrentStreamingConfigurationSettings>> _GetConfigurationSynchronizationContext =
            new ThreadSafeDictionary<string, Task<ConcurrentStreamingConfigurationSettings>>();

        /// <summary>
        /// Wraps GetConfigurationOperationTaskProvider so the synchronizer can start the fetch on
        /// demand; it is assigned once in the constructor.
        /// </summary>
        private IValueProvider<ConcurrentStreamingConfigurationSettings> _GetConfigurationOperationProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConcurrentStreamCheckingConfigurationProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">An instance of a <see cref="IBootConfigurationSettingsService"/> object.</param>
        /// <param name="configurationService">An instance of a <see cref="IConfigurationService"/> object.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more arguments are null.</exception>
        public ConcurrentStreamCheckingConfigurationProvider(
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IConfigurationService configurationService)
            : base(bootConfigurationSettingsService)
        {
            // Only the configuration service is checked here; the boot settings service is passed
            // to the base constructor and left to it.
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            // Built in the constructor rather than inline because the field initializer cannot
            // refer to the instance method.
            _GetConfigurationOperationProvider = new ValueProvider<ConcurrentStreamingConfigurationSettings>(GetConfigurationOperationTaskProvider);
        }

        /// <summary>
        /// Gets the configuration service.
        /// </summary>
        /// <value>
        /// The configuration service.
        /// </value>
        protected virtual IConfigurationService ConfigurationService { get; }

        #region IConcurrentStreamCheckingConfigurationProvider Implementation

        /// <summary>
        /// <see cref="ICSCConfigurationProvider.GetConfiguration"/>.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> containing an instance of <see cref="ConcurrentStreamingConfigurationSettings"/>.</returns>
        protected virtual Task<ConcurrentStreamingConfigurationSettings> GetConfiguration(CancellationToken? cancellationToken)
        {
            // The operation name is the dictionary key, so every call to this method shares the
            // same slot in the synchronization context.
            return ParameterlessOperationSynchronizer<ConcurrentStreamingConfigurationSettings>.PerformOperation(
                _GetConfigurationSynchronizationContext,
                nameof(GetConfiguration),
                _GetConfigurationOperationProvider,
                cancellationToken);
        }

        /// <summary>
        /// <see cref="ICSCConfigurationProvider.GetConfiguration"/>.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> containing an instance of <see cref="ConcurrentStreamingConfigurationSettings"/>.</returns>
        Task<ConcurrentStreamingConfigurationSettings> ICSCConfigurationProvider.GetConfiguration()
        {
            // The interface form takes no token, so it always runs without cancellation.
            return GetConfiguration(null);
        }

        #endregion

        #region IUriProvider Implementation

        /// <summary>
        /// <see cref="IUriProvider.GetUri"/>.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> containing the CSC uri.</returns>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            // Reads only the boot settings; the account settings are not needed for the URI.
            BootConfigurationSettings bootConfigurationSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            // The same CscBaseUri is also copied into BaseUri by Convert, so both paths give the
            // same URI.
            return bootConfigurationSettings.ConcurrentStreamingConfigSettings.CscBaseUri;
        }

        /// <summary>
        /// Gets the CSC uri.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> containing the CSC uri.</returns>
        Task<Uri> Bellelin.Core.IUriProvider.GetUri()
        {
            // Both parameterless interface forms pass null, so the lookup cannot be cancelled
            // through them.
            return GetValue(null);
        }

        /// <summary>
        /// Gets the CSC uri.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken" />.</param>
        /// <returns>A <see cref="Task{TResult}"/> containing the CSC uri.</returns>
        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        /// <summary>
        /// Gets the CSC uri.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> containing the CSC uri.</returns>
        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue()
        {
            return GetValue(null);
        }

        #endregion

        /// <summary>
        /// Returns the BTA concurrent streaming configuration settings.
        /// </summary>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken" /> that can be used to request cancellation of the asynchronous operation.</param>
        /// <returns>A <see cref="Task" /> containing an instance of <see cref="BTAConfigurationSettings.ConcurrentStreamingConfigurationSettings" />.</returns>
        private async Task<BTAConfigurationSettings.ConcurrentStreamingConfigurationSettings> GetBTAConcurrentStreamingConfiguration(CancellationToken? cancellationToken)
        {
            // The token is not passed on, so cancelling does not stop the account settings
            // request.
            IGetAccountConfigurationSettingsResult result = await ConfigurationService.GetAccountConfigurationSettings().ConfigureAwait(false);

            // Throws if the result or its settings are null; there is no fallback here.
            return result.AccountConfigurationSettings.ConcurrentStreamingConfigSettings;
        }

        /// <summary>
        /// Concurrent streaming operation task provider this handles the actual concurrent streaming operation.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns><see cref="ConcurrentStreamingConfigurationSettings" />.</returns>
        private async Task<ConcurrentStreamingConfigurationSettings> GetConfigurationOperationTaskProvider(CancellationToken? token)
        {
            // Both tasks are started before either is awaited, so the boot and account requests
            // run at the same time.
            Task<BootConfigurationSettings> bootConfigurationSettingsTask = GetBootConfigurationSettings(token);
            Task<BTAConfigurationSettings.ConcurrentStreamingConfigurationSettings> btaConfigurationSettingsTask = GetBTAConcurrentStreamingConfiguration(token);

            // WhenAll waits for both; if either fails, the await rethrows that failure and no
            // settings are built.
            await Task.WhenAll(bootConfigurationSettingsTask, btaConfigurationSettingsTask).ConfigureAwait(false);

            // Reading Result is safe here because WhenAll has already finished both tasks, so it
            // does not block.
            return Convert(bootConfigurationSettingsTask.Result.ConcurrentStreamingConfigSettings, btaConfigurationSettingsTask.Result);
        }

        /// <summary>
        /// Converts between boot and bta configuration settings.
        /// </summary>
        /// <param name="bootSettings">The boot settings.</param>
        /// <param name="btaSettings">The bta settings.</param>
        /// <returns>The concurrentstreaming settings from BTA and Boot settings.</returns>
        private static ConcurrentStreamingConfigurationSettings Convert(BootConfigurationSettings.ConcurrentStreamingConfigurationSettings bootSettings, BTAConfigurationSettings.ConcurrentStreamingConfigurationSettings btaSettings)
        {
            // Base URI and stop-after-pause delay come from boot; keep-alive and retry timings
            // come from the account settings.
            return new ConcurrentStreamingConfigurationSettings
            {
                BaseUri = bootSettings.CscBaseUri,
                StopAfterPauseDelay = bootSettings.CscStopAfterPauseDelay,
                KeepAliveInterval = btaSettings.KeepAliveInterval,
                KeepAliveRandomizationInterval = btaSettings.KeepAliveRandomizationInterval,
                MaximumNumberOfAllowedAttempts = btaSettings.MaximumNumberOfAllowedAttempts,
                RetryInterval = btaSettings.RetryInterval,
                RetryRandomizationInterval = btaSettings.RetryRandomizationInterval
            };
        }
    }
}
