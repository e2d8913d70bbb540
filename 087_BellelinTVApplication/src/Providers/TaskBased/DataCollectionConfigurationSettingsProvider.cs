using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataCollection;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Providers.TaskBased
{
    /// <summary>
    /// Provides settings for the data collection service
    /// </summary>
    public class DataCollectionConfigurationSettingsProvider : BaseBootProvider, IValueProvider<DataCollectionConfigurationSettings>
    {
        /// <summary>
        /// Initializes a provider
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration settings service.</param>
        /// <param name="configurationSettingsConverter">The converter of the boot data collection settings.</param>
        public DataCollectionConfigurationSettingsProvider(
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IConverter<TVBootIntegration.Model.BootConfigurationSettings.DataCollectionSettings, DataCollectionConfigurationSettings> configurationSettingsConverter
            )
            : base(bootConfigurationSettingsService)
        {
            // Checked at construction so conversion never runs against a null converter.
            ConfigurationSettingsConverter = configurationSettingsConverter ?? throw new ArgumentNullException(nameof(configurationSettingsConverter));
        }

        /// <summary>
        /// Returns the converter to convert the boot configuration settings into the configuration settings
        /// </summary>
        protected virtual IConverter<TVBootIntegration.Model.BootConfigurationSettings.DataCollectionSettings, DataCollectionConfigurationSettings> ConfigurationSettingsConverter { get; }

        /// <summary>
        /// Returns the value.
        /// </summary>
        /// <param name="token">The cancellation token to cancel operation.</param>
        /// <returns>Returns the value.</returns>
        protected virtual async Task<DataCollectionConfigurationSettings> GetValue(CancellationToken? token)
        {
            // Loads the boot configuration through the base provider without resuming on the
            // captured context.
            var bootConfigurationSettings = await this.GetBootConfigurationSettings(token).ConfigureAwait(continueOnCapturedContext: false);

            var converter = ConfigurationSettingsConverter;
            // Only the data collection section is passed on; handling of a missing section rests
            // with the converter.
            var dcSettings = bootConfigurationSettings.DataCollectionConfigSettings;
            var value = converter.Convert(dcSettings);

            return value;
        }

        Task<DataCollectionConfigurationSettings> IValueProvider<DataCollectionConfigurationSettings>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        /// <summary>
        /// The parameterless entry point passes a null token, meaning no cancellation.
        /// </summary>
        Task<DataCollectionConfigurationSettings> Bellelin.Core.Providers.IValueProvider<Task<DataCollectionConfigurationSettings>>.GetValue()
        {
            return GetValue(null);
        }
    }
}
