/*
 * Supplies the client registration endpoint. It fetches the boot configuration settings and reads
 * ClientRegistrationUri from their IAM section. Both interface methods run the same lookup; the
 * parameterless one passes no token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.IAMIntegration.Providers
{
    public class IAMAuthenticationEndpointProvider : IValueProvider<Uri>
    {
        protected virtual IBootConfigurationSettingsService BootService { get; }

        public IAMAuthenticationEndpointProvider(IBootConfigurationSettingsService bootService)
        {
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
        }

        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            var response = await BootService.GetBootConfigurationSettings().ConfigureAwait(false);

            // The null-conditional chain yields null when the settings, their IAM section or the
            // URI itself is absent, rather than throwing.
            var uri = response?.IAMSettings?.ClientRegistrationUri;

            return uri;
        }

        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<Uri> Core.Providers.IValueProvider<Task<Uri>>.GetValue()
        {
            return GetValue(null);
        }
    }
}
