/*
 * Registers the user consent data service and the consent management service as singletons in a
 * container passed to Initialize rather than stored. The data service is built from the
 * container's HTTP client, an authentication token reader and setter, a version provider that each
 * concrete subclass must supply, and a service URL taken from boot configuration settings. The
 * consent management service then resolves that data service back from the container and combines
 * it with a language provider.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;
using Bellelin.TV.UserConsent.SDK.Implementation.Http;
using IhttpClient = Bellelin.Core.HTTP1_1.TaskBased.IHttpClient;
using ConcreteService = Bellelin.TV.UserConsent.SDK.Implementation.Service;
using Bellelin.TV.ConsentManagement.Implementation.Service;

namespace Bellelin.TV.Application.Initializers
{
    public abstract class ConsentManagementInitializer
    {
        protected abstract IValueProvider<DrabetecVersion> CreateDrabeTecVersionProvider(IIoCService iocService);

        public virtual void Initialize(IIoCService iocService)
        {
            RegisterDataService(iocService);
            // Consent management depends on the IUserConsentService registered just before it.
            RegisterConsentManagementService(iocService);
        }

        protected virtual void RegisterDataService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateInstanceOfDataService(iocService);
            });
        }

        protected virtual IValueProvider<Uri> CreatesServiceUrlProvider(IIoCService iocService)
        {
            var bootService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // The boot service is resolved once, here; each time the lambda runs, it awaits the
            // boot configuration settings and reads the user consent base URI from them.
            // ConfigureAwait(false) keeps it from resuming on the caller's context.
            return new ValueProvider<Uri>(async token => (await bootService.GetBootConfigurationSettings(token).ConfigureAwait(false))
                .UserConsentConfigSettings.BaseUri);
        }

        private IUserConsentService
            CreateInstanceOfDataService(IIoCService iocService)
        {
            var httpClient = iocService.ResolveToInstance<IhttpClient>();
            var authenticationTokenvalueProvider =
                iocService.ResolveToInstance<IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            // Same key as the reader above but a different type, resolving an explicit value
            // provider; both are handed to the user agent.
            var valueSetter =
                iocService
                    .ResolveToInstance<ExplicitValueProvider<string, string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");

            // Supplied by the concrete subclass through the abstract factory.
            var drabetecVersionProvider = CreateDrabeTecVersionProvider(iocService);

            var userConsentServiceUserAgent = UserAgentFactory.CreateUserConsentServiceUserAgent(
                httpClient, authenticationTokenvalueProvider, valueSetter, drabetecVersionProvider);
            var serviceUrlProvider = CreatesServiceUrlProvider(iocService);
            return ConcreteService.ServiceFactory.CreateService(userConsentServiceUserAgent, serviceUrlProvider);
        }

        protected virtual void RegisterConsentManagementService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateInstanceOfConsentManagementService(iocService);
            });
        }

        private static IConsentManagementService CreateInstanceOfConsentManagementService(IIoCService iocService)
        {
            var userConsentService = iocService.ResolveToInstance<IUserConsentService>();
            var languageValueProvider = iocService.ResolveToInstance<IValueProvider<Language>>();
            return new ConsentManagementService(userConsentService, languageValueProvider);
        }
    }
}
