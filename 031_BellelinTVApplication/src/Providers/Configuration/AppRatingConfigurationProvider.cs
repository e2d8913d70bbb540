/*
 * Provides the app-rating service base address from the boot configuration settings, keeping the
 * app-rating section once a boot-settings load succeeds.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Configuration
{
    public class AppRatingConfigurationProvider : BaseBootProvider, IUriProvider
    {
        private BootConfigurationSettings.AppRatingSettings _Settings;

        public AppRatingConfigurationProvider(
            IBootConfigurationSettingsService bootConfigurationSettingsService)
            : base(bootConfigurationSettingsService)
        {
        }

        public async Task<Uri> GetValue(
            System.Threading.CancellationToken? token = null)
        {
            // Uses the stored section when the load continuation has already run. Otherwise it
            // awaits the boot settings and returns null when the app-rating section is absent.
            return this._Settings != null
                ? this._Settings.AppRatingBaseUri
                : (await this.GetBootConfigurationSettings()
                    .ConfigureAwait(false))
                    .AppRatingConfigSettings?.AppRatingBaseUri;
        }

        public Task<Uri> GetValue()
        {
            return this.GetValue(null);
        }
        protected override void OnBootConfigurationSettingsTaskCreated(
            Task<BootConfigurationSettings> bootConfigurationSettings)
        {
            base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);
            // On success the section is stored for later calls. A cancelled or failed load leaves
            // any previously stored section in place, and a null section keeps GetValue going back
            // to the boot settings.
            bootConfigurationSettings.ContinueWith(loadTask =>
            {
                if (!loadTask.IsCanceled && !loadTask.IsFaulted)
                {
                    this._Settings = loadTask.Result.AppRatingConfigSettings;
                }
            });
        }
    }
}
