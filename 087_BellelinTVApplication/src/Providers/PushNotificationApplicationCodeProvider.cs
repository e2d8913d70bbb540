using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Gives the application code the push notification service registers this app under, from the
    /// boot configuration's push notification section.
    /// </summary>
    public class PushNotificationApplicationCodeProvider : BaseBootProvider, IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>
        public PushNotificationApplicationCodeProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }

        protected virtual async Task<string> GetValue(CancellationToken? token)
        {
            var bootConfigSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            return bootConfigSettings.PushNotificationConfigSettings.ApplicationCode;
        }

        Task<string> IValueProvider<string>.GetValue(CancellationToken? token) => GetValue(token);

        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue() => GetValue(null);
    }
}
