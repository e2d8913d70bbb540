/*
 * Resolves the IAM client registration URI by awaiting the boot configuration settings. It yields
 * null when the settings or their IAM section are missing. Both interface forms route to the same
 * protected method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers;

using Bellelin.TV.TVBootIntegration.Service;

using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.IAMIntegration.Providers
{
    public class IAMAuthenticationEndpointProvider : TaskBased.IValueProvider<Uri>, IValueProvider<Task<Uri>>
    {
        protected virtual IBootConfigurationSettingsService BootService { get; }

        public IAMAuthenticationEndpointProvider(IBootConfigurationSettingsService bootService)
        {
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
        }

        /// <summary>
        /// ConfigureAwait(false) lets the continuation run without returning to the caller's
        /// synchronization context.
        /// </summary>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
            => (await BootService.GetBootConfigurationSettings().ConfigureAwait(false))?.IAMSettings?.ClientRegistrationUri;

        Task<Uri> TaskBased.IValueProvider<Uri>.GetValue(CancellationToken? token) => GetValue(token);

        Task<Uri> IValueProvider<Task<Uri>>.GetValue() => GetValue(null);
    }
}
