using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;

namespace Bellelin.TV.Application.Providers.Configuration
{
    /// <summary>
    /// Boot Configuration that provides the app rating settings (base Uri and the rules of each platform)
    /// </summary>
    public class AppRatingSettingsValueProvider : BaseBootProvider, IValueProvider<AppRatingSettings>
    {
        public AppRatingSettingsValueProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {
        }

        protected virtual async Task<AppRatingSettings> GetValue(CancellationToken? token = null)
        {
            var bootConfigurationSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);

            return bootConfigurationSettings.AppRatingConfigSettings;
        }

        #region Interface implementations

        Task<AppRatingSettings> IValueProvider<AppRatingSettings>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<AppRatingSettings> Bellelin.Core.Providers.IValueProvider<Task<AppRatingSettings>>.GetValue()
        {
            return GetValue();
        }

        #endregion
    }
}
