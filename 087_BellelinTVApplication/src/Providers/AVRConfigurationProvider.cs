using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.SDK.Providers;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.AVRIntegration.Providers;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Every interface member here reads the AVR section of the boot configuration, so all values
    /// come from one downloaded file; parameterless interface members pass a null token, so those
    /// reads cannot be cancelled by the caller.
    /// </summary>
    public class AVRConfigurationProvider : BaseBootProvider, IUriProvider, IValueProvider<Uri>, Bellelin.Core.Providers.IValueProvider<Task<Uri>>, Bellelin.TV.AVR.SDK.Providers.ISettingsProvider, Bellelin.TV.AVR.Providers.IFlushTimeProvider, IReadOnlyOrchestratorSettingsProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AVRConfigurationProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>
        public AVRConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }

        /// <summary>
        /// Gets the AVR boot configuration setting.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The AVR boot configuration setting</returns>
        private async Task<BootConfigurationSettings.AVRSettings> GetAVRConfigSettings(CancellationToken? token)
        {
            var bootConfigSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            return bootConfigSettings.AVRConfigSettings;
        }

        /// <summary>
        /// Gets the AVR base URI.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The URI for the AVR base</returns>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            var avrConfigSettings = await GetAVRConfigSettings(token).ConfigureAwait(false);
            return avrConfigSettings.AvrBaseUri;
        }

        /// <summary>
        /// Gets the flush buffer time span.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The flush buffer time span</returns>
        protected virtual async Task<TimeSpan> GetFlushBufferTimeSpan(CancellationToken? token)
        {
            var avrConfigSettings = await GetAVRConfigSettings(token).ConfigureAwait(false);
            return avrConfigSettings.AVRFlushTimeSpan;
        }

        /// <summary>
        /// Gets the flush buffer size.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The flush buffer size</returns>
        protected virtual async Task<uint> GetFlushBufferSize(CancellationToken? token)
        {
            var avrConfigSettings = await GetAVRConfigSettings(token).ConfigureAwait(false);
            // The cast is unchecked by default, so a negative buffer size from the file would wrap
            // to a large unsigned value rather than fail.
            return (uint)avrConfigSettings.AVRBufferSize;
        }

        /// <summary>
        /// Gets the orchestrator settings.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The settings for the orchestrator</returns>
        protected virtual async Task<OrchestratorSettings> GetOrchestratorSettings(CancellationToken? token)
        {
            var avrConfigSettings = await GetAVRConfigSettings(token).ConfigureAwait(false);
            // The threshold is read as seconds, e.g. 30 becomes a 30-second TimeSpan; the file
            // stores a disabled flag, so it is inverted to give IsEnabled.
            return new OrchestratorSettings
            {
                DTVChannelMessageThreshold = TimeSpan.FromSeconds(avrConfigSettings.AVRDTVChangeThreshold),
                IsEnabled = !avrConfigSettings.IsAVRDisabled
            };
        }

        Task<TimeSpan> Bellelin.TV.AVR.SDK.Providers.ISettingsProvider.GetFlushBufferTimeSpan() => GetFlushBufferTimeSpan(null);
        Task<uint> Bellelin.TV.AVR.SDK.Providers.ISettingsProvider.GetFlushBufferSize() => GetFlushBufferSize(null);
        Task<OrchestratorSettings> IReadOnlyOrchestratorSettingsProvider.GetSettings() => GetOrchestratorSettings(null);
        /// <summary>
        /// The flush time for IFlushTimeProvider is the same value as the settings flush time span,
        /// so both readers see one setting.
        /// </summary>
        Task<TimeSpan> Bellelin.TV.AVR.Providers.IFlushTimeProvider.GetFlushTime() => GetFlushBufferTimeSpan(null);
        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token) => GetValue(token);

        /// <summary>
        /// This interface has no token parameter, so the read is not cancellable.
        /// </summary>
        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue() => GetValue(null);
    }
}
