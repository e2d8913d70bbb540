/*
 * Assembles the IAMInformation used for client registration from three sources: the boot
 * configuration settings, a software statement and a token endpoint auth method. GetValue starts
 * all three requests at once, waits for every one and then checks the token. It copies the results
 * into a new IAMInformation with a fixed five-minute expiration delay and no logo. Both interface
 * GetValue forms forward to the protected virtual GetValue, so an override changes both.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    public class IAMInformationProvider : global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation>, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation>>
    {
        /// <summary>
        /// Each dependency is required, and a null one throws ArgumentNullException.
        /// </summary>
        public IAMInformationProvider(IBootConfigurationSettingsService bootService, global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.String> softwareStatementProvider, global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.String> tokenEndPointAuthMethodProvider)
        {
            BootService = bootService ?? throw new System.ArgumentNullException(nameof(bootService));
            SoftwareStatementProvider = softwareStatementProvider ?? throw new System.ArgumentNullException(nameof(softwareStatementProvider));
            TokenEndPointAuthMethodProvider = tokenEndPointAuthMethodProvider ?? throw new System.ArgumentNullException(nameof(tokenEndPointAuthMethodProvider));
        }

        protected virtual IBootConfigurationSettingsService BootService
        {
            get;
        }

        protected virtual global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.String> SoftwareStatementProvider
        {
            get;
        }

        protected virtual global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.String> TokenEndPointAuthMethodProvider
        {
            get;
        }

        Task<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation>>.GetValue()
        {
            return GetValue(default(System.Nullable<CancellationToken>));
        }

        Task<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation> global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation>.GetValue(System.Nullable<CancellationToken> token)
        {
            return GetValue(token);
        }

        protected virtual async System.Threading.Tasks.Task<Bellelin.Authorization.IAM.ClientRegistration.IAMInformation> GetValue(System.Nullable<CancellationToken> token)
        {
            // The boot settings call takes no token, so only the two string providers receive it.
            System.Threading.Tasks.Task<BootConfigurationSettings> bootConfigurationSettingsTask = BootService.GetBootConfigurationSettings();
            System.Threading.Tasks.Task<System.String> softwareStatementTask = SoftwareStatementProvider.GetValue(token);
            System.Threading.Tasks.Task<System.String> tokenEndPointAuthMethodTask = TokenEndPointAuthMethodProvider.GetValue(token);

            // If any of the three tasks faults or is cancelled, WhenAll throws once all three have
            // finished, and no IAMInformation is built.
            await Task.WhenAll(bootConfigurationSettingsTask, softwareStatementTask, tokenEndPointAuthMethodTask)
                .ConfigureAwait(false);

            // A null token skips this check. Otherwise a cancellation requested during the waits
            // throws OperationCanceledException here, even when all three tasks succeeded.
            token?.ThrowIfCancellationRequested();

            // Audience becomes null when the boot settings or their IAMSettings are null. The two
            // strings are copied exactly as the providers returned them, including null.
            Bellelin.Authorization.IAM.ClientRegistration.IAMInformation iamInformation = new Bellelin.Authorization.IAM.ClientRegistration.IAMInformation() { Audience = bootConfigurationSettingsTask.Result?.IAMSettings?.Audience, ExpirationDelay = System.TimeSpan.FromMinutes(5.0), LogoUri = default(System.Uri), SoftwareStatement = softwareStatementTask.Result, TokenEndpointAuthMethod = tokenEndPointAuthMethodTask.Result};

            return iamInformation;
        }
    }
}
