/*
 * Wires the push notification SDK into the container: Initialize registers a chain of singleton
 * factories, each under a fixed type or string key, and these factories later resolve one another
 * from the container held by IocService. The HTTP client factory wraps the resolved IHttpClient in
 * a timeout wrapper, then a cookie-handling user agent, then the SDK's authenticated client. The
 * service factory combines that client with the keyed URI provider. The registration command
 * factory gathers the service, the keyed application code, account and language converter entries,
 * and language and system information providers resolved by type alone. Every method is virtual,
 * so a subclass can replace any single piece.
 */
using Selberio.Core;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.DeviceManagement;
using Bellelin.PushNotification.SDK;
using Bellelin.PushNotification.SDK.Http;
using Bellelin.PushNotification.SDK.Services;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Converters.PushNotification;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.DomainModel;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application.Initializers
{
    public class PushNotificationServiceInitializer
    {
        /// <summary>
        /// These public string keys let other code resolve the same keyed registrations; each is
        /// used both when registering and when resolving, so changing a value here keeps both sides
        /// in step.
        /// </summary>
        public const string PushNotificationUriProviderKey = "PushNotificationUriProvider";
        public const string PushNotificationApplicationCodeProviderKey = "PushNotificationApplicationCodeProvider";
        public const string PushNotificationLanguageConverterKey = "PushNotificationLanguageConverter";
        public const string AccountIdentifierProvider = "AccountNumberProvider";
        public const string RegisterWithBellelinPushNotificationServiceCommandKey = "RegisterWithBellelinPushNotificationServiceCommand";

        public PushNotificationServiceInitializer(IIoCService iocService)
        {
            // A null container fails here at construction rather than at the first registration or
            // resolution.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// The factories read the container through this property, not through the argument passed
        /// to the Register methods, so overriding it changes where every factory resolves from.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        public virtual void Initialize()
        {
            // The HTTP client and URI provider are registered before the service whose factory
            // resolves them. The service, application code, language converter and account
            // providers are registered before the command that consumes them.
            var iocService = IocService;

            RegisterHttpClient(iocService);

            RegisterUriProvider(iocService);

            RegisterPushNotificationService(iocService);

            RegisterApplicationCodeProvider(iocService);

            RegisterPushNotificationLanguageConverter(iocService);

            RegisterAccountNumberProvider(iocService);

            RegisterRegisterWithPushNotificationServiceCommand(iocService);
        }

        protected virtual void RegisterPushNotificationService(IIoCService iocService)
        {
            // Passing the method group gives the container a delegate, so the SDK service is built
            // only when that delegate is invoked.
            iocService.RegisterSingleton<IPushNotificationService>(CreatePushNotificationService);
        }

        protected virtual IPushNotificationService CreatePushNotificationService()
        {
            var iocService = IocService;

            // This resolves the SDK HttpClient registered by RegisterHttpClient, which is the
            // fully wrapped client, not the raw IHttpClient.
            var httpClient = iocService.ResolveToInstance<HttpClient>();
            var uriProvide = iocService.ResolveToInstance<IValueProvider<Uri>>(PushNotificationUriProviderKey);

            var service = Bellelin.PushNotification.SDK.Factory.CreateService(httpClient, uriProvide);
            return service;
        }

        protected virtual void RegisterHttpClient(IIoCService iocService)
        {
            iocService.RegisterSingleton<HttpClient>(CreateConcreteHttpClient);
        }

        protected virtual HttpClient CreateConcreteHttpClient()
        {
            var iocService = IocService;

            // The chain starts from the registered IHttpClient, and each later step wraps the
            // previous client, so the SDK client returned at the end is the outermost layer.
            var concreteClient = iocService.ResolveToInstance<IHttpClient>();

            ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> logService;
            // Logging and the timeout provider are optional: only a not-registered failure is
            // caught and turned into null, and any other exception from resolution propagates.
            try
            {
                logService = iocService.ResolveToInstance<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                logService = null;
            }

            IValueProvider<TimeSpan> timeoutProvider;
            try
            {
                // The timeout provider is looked up under its own string key, separate from the
                // keys declared on this class.
                timeoutProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutProvider = null;
            }

            concreteClient = concreteClient.WrapTimeoutHttpClient(timeoutProvider, logService);

            // The cookie store, time service and both token providers are resolved without a
            // catch, so they must be registered before this factory runs.
            var cookieContainer = iocService.ResolveToInstance<ICookieStore>();
            var timeService = iocService.ResolveToInstance<ITimeService>();
            concreteClient = new CookieHandlingUserAgent(concreteClient, cookieContainer, timeService);
            var ssoProvider = iocService.ResolveToInstance<IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            // The same key serves two registrations that differ only by type: a plain string
            // provider and an explicit provider from string to string.
            var ssoExplicitProvider = iocService.ResolveToInstance<ExplicitValueProvider<string, string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            return Bellelin.PushNotification.SDK.Factory.CreateHttpClient(concreteClient, ssoProvider, ssoExplicitProvider);
        }

        protected virtual void RegisterUriProvider(IIoCService iocService)
        {
            // The registered type comes from the factory's IValueProvider<Uri> return type, which
            // matches what CreatePushNotificationService resolves under the same key.
            iocService.RegisterSingleton(GetConcreteInstanceOfUriProvider, PushNotificationUriProviderKey);
        }

        protected virtual IValueProvider<Uri> GetConcreteInstanceOfUriProvider()
        {
            // Both this URI provider and the application code provider read from the boot
            // configuration settings service.
            return new PushNotificationUriProvider
            (
                IocService.ResolveToInstance<IBootConfigurationSettingsService>()
            );
        }

        protected virtual void RegisterAccountNumberProvider(IIoCService iocService)
        {
            // The entry is stored under the AccountIdentifierProvider key, which the command
            // factory uses to resolve it.
            iocService.RegisterSingleton(GetConcreteInstanceOfAccountNumberProvider, AccountIdentifierProvider);
        }

        protected virtual IValueProvider<string> GetConcreteInstanceOfAccountNumberProvider()
        {
            return new AccountNumberProvider
            (
                IocService.ResolveToInstance<IReadOnlyAccountProvider>()
            );
        }

        protected virtual void RegisterApplicationCodeProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfApplicationCodeProvider, PushNotificationApplicationCodeProviderKey);
        }

        protected virtual IValueProvider<string> GetConcreteInstanceOfApplicationCodeProvider()
        {
            return new PushNotificationApplicationCodeProvider
            (
                IocService.ResolveToInstance<IBootConfigurationSettingsService>()
            );
        }

        protected virtual void RegisterPushNotificationLanguageConverter(IIoCService iocService)
        {
            // The explicit type arguments map the app's Language model to the SDK register
            // Language model, and the command factory must resolve with these same type arguments
            // and key.
            iocService.RegisterSingleton<IConverter<Language, Bellelin.PushNotification.SDK.Register.Models.Language>>(GetConcreteInstanceOfPushNotificationLanguageConverter,
                PushNotificationLanguageConverterKey);
        }

        protected virtual IConverter<Language, Bellelin.PushNotification.SDK.Register.Models.Language> GetConcreteInstanceOfPushNotificationLanguageConverter()
        {
            return new PushNotificationLanguageConverter();
        }

        protected virtual void RegisterRegisterWithPushNotificationServiceCommand(IIoCService iocService)
        {
            // The entry is registered as the contextual command interface even though the factory
            // returns the concrete command type; this works because a reference-type return
            // converts to the interface in the delegate.
            iocService.RegisterSingleton<IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters, IResult>>(CreateInstanceOfRegisterWithPushNotificationServiceCommand, RegisterWithBellelinPushNotificationServiceCommandKey);
        }

        protected virtual RegisterWithBellelinPushNotificationServiceCommand CreateInstanceOfRegisterWithPushNotificationServiceCommand()
        {
            var iocService = IocService;

            // The arguments are ordered as service, application code, account identifier, current
            // language, language converter and system information. The language and system
            // information providers are resolved by type only, with no key.
            var command = new RegisterWithBellelinPushNotificationServiceCommand
            (
                      iocService.ResolveToInstance<IPushNotificationService>(),
                      iocService.ResolveToInstance<IValueProvider<string>>(PushNotificationApplicationCodeProviderKey),
                      iocService.ResolveToInstance<IValueProvider<string>>(AccountIdentifierProvider),
                      iocService.ResolveToInstance<IValueProvider<Language>>(),
                      iocService.ResolveToInstance<IConverter<Language, Bellelin.PushNotification.SDK.Register.Models.Language>>(PushNotificationLanguageConverterKey),
                      iocService.ResolveToInstance<IValueProvider<ISystemInformation>>()
            );

            return command;
        }
    }
}
