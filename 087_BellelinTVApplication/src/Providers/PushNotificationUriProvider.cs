using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Gives the push notification service base address from the boot configuration's push
    /// notification section.
    /// </summary>
    public class PushNotificationUriProvider : BaseBootProvider, IValueProvider<Uri>, Bellelin.Core.Providers.IValueProvider<Task<Uri>>
    {
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>
        public PushNotificationUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }

        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            var bootConfigSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            return bootConfigSettings.PushNotificationConfigSettings.BaseUri;
        }

        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token) => GetValue(token);

        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue() => GetValue(null);
    }
}
