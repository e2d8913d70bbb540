/*
 * Builds the IAMInformation used for client registration from three parts: the boot
 * configuration's IAM settings, a software statement and a token endpoint auth method, each from
 * its own provider. The three values are fetched concurrently, and the object is assembled once
 * all have completed. Both interface entry points delegate to the same protected GetValue.
 */
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class IAMInformationProvider : IValueProvider<IAMInformation>, Bellelin.Core.Providers.IValueProvider<Task<IAMInformation>>
    {
        /// <summary>
        /// Every argument is required; a null throws ArgumentNullException.
        /// </summary>
        public IAMInformationProvider(IBootConfigurationSettingsService bootService, IValueProvider<string> softwareStatementProvider, IValueProvider<string> tokenEndPointAuthMethodProvider)
        {
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
            SoftwareStatementProvider = softwareStatementProvider ?? throw new ArgumentNullException(nameof(softwareStatementProvider));
            TokenEndPointAuthMethodProvider = tokenEndPointAuthMethodProvider ?? throw new ArgumentNullException(nameof(tokenEndPointAuthMethodProvider));
        }

        protected virtual IBootConfigurationSettingsService BootService { get; }

        protected virtual IValueProvider<string> SoftwareStatementProvider { get; }

        protected virtual IValueProvider<string> TokenEndPointAuthMethodProvider { get; }

        Task<IAMInformation> Bellelin.Core.Providers.IValueProvider<Task<IAMInformation>>.GetValue()
        {
            // Passes a null token, so the cancellation check below does nothing for this entry
            // point.
            return GetValue(default);
        }

        Task<IAMInformation> IValueProvider<IAMInformation>.GetValue(CancellationToken? token)
        {
            return this.GetValue(token);
        }

        protected virtual async Task<IAMInformation> GetValue(CancellationToken? token)
        {
            // The boot configuration call takes no token; only the two string providers receive
            // it.
            Task<BootConfigurationSettings> bootSettingsTask = BootService.GetBootConfigurationSettings();
            Task<string> softwareStatementTask = SoftwareStatementProvider.GetValue(token);
            Task<string> tokenEndpointAuthMethodTask = TokenEndPointAuthMethodProvider.GetValue(token);

            // A fault in any of the three tasks is rethrown here, so no partly filled
            // IAMInformation is ever returned.
            await Task.WhenAll(bootSettingsTask, softwareStatementTask, tokenEndpointAuthMethodTask).ConfigureAwait(false);

            // Checked only after the wait, so a cancellation that happens during it still discards
            // the completed results.
            token?.ThrowIfCancellationRequested();
            // Audience is null when the boot settings or their IAM section are missing. The
            // expiration delay is fixed at five minutes, and LogoUri is left at its default.
            return new IAMInformation
            {
                Audience = bootSettingsTask.Result?.IAMSettings?.Audience,
                ExpirationDelay = TimeSpan.FromMinutes(5),
                LogoUri = default,
                SoftwareStatement = softwareStatementTask.Result,
                TokenEndpointAuthMethod = tokenEndpointAuthMethodTask.Result,
            };
        }
    }
}
