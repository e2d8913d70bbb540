/*
 * Registers the IAM login pieces of the TV application in an IoC container, including endpoint
 * URIs, HTTP client, keys, JWT signer, client and IAM information, login storage, registration and
 * authorization services, and error converters. Initialize runs one Register method per piece in a
 * fixed order. Most pieces have a parameterless overload that gets a default from a virtual Get or
 * Create method and hands it to a three-argument overload together with a key. Many of the Get
 * methods resolve earlier registrations from the same container right away, so moving a call in
 * Initialize can make a later resolve fail. A subclass supplies the device-specific providers and
 * the private-key provider, and can override any default.
 */
using System;

using System.Threading.Tasks;
using System.Collections.Generic;

using Bellelin.Core.Providers.TaskBased;

using Bellelin.Core.Storage;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.Diagnostics;

using Bellelin.Core.Time.TaskBased;

using Bellelin.Core;
using Bellelin.Core.TaskBased;

using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Authorization.IAM.JWT;
using Bellelin.Authorization.IAM.AuthorizationService;

using Bellelin.BTA.Bridge.Services.TaskBased;

using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.DataCollection;

using Bellelin.TV.IAMIntegration.Managers;
using Bellelin.TV.IAMIntegration.Providers;
using Bellelin.TV.IAMIntegration.Services;

using Bellelin.TV.TVBootIntegration.Service;

using DeviceInfoService = Bellelin.DeviceManagement.IReadOnlySystemInformationProvider;

namespace Bellelin.TV.Application.Initializers
{
    /// <summary>
    /// Subclasses must implement the six Create methods and
    /// GetConcreteInstanceOfPrivateKeyProvider. Every other registration has a virtual default that
    /// can be replaced, either by overriding the Register overload or only the Get method that
    /// produces its type or instance.
    /// </summary>
    public abstract class IAMInitializer
    {
        #region Public Constants

        /// <summary>
        /// These four strings are container keys for named registrations. The same constant is used
        /// to register and to resolve each value, so both sides stay in step if the text changes. A
        /// null key means the unnamed registration for that service type.
        /// </summary>
        public const string IAMAuthorizationUriProviderKey = "IAMAuthorizationUriProviderKey";

        public const string IAMAuthenticationUriProviderKey = "IAMAuthenticationUriProviderKey";

        public const string IAMHttpClientKey = "IAMHttpClientKey";

        public const string TokenEndPointAuthMethodProviderKey = "TokenEndPointAuthMethodProviderKey";

        #endregion // Public Constants

        #region Protected Properties

        /// <summary>
        /// The Get and Create methods resolve from this property, while the Register methods work
        /// on their iocService parameter. Both are the same object when called from Initialize, but
        /// a caller passing a different container would have registrations and resolves on separate
        /// containers.
        /// </summary>
        protected IIocService IocService { get; }

        #endregion // Protected Properties

        #region Constructors

        public IAMInitializer(IIocService iocService)
        {
            // A null container is rejected at construction so that no Register or Get method has
            // to check it later.
            IocService = iocService ?? throw (new ArgumentNullException(nameof(iocService)));
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// All work is synchronous, and the order is a dependency order. Each step must come after
        /// any earlier registration that its Get method resolves immediately.
        /// </summary>
        public Task Initialize()
        {
            RegisterUriProviders(IocService);

            // The HTTP client provider is registered under IAMHttpClientKey, which both services
            // resolve during their own registration further down.
            RegisterHttpClientProvider(IocService);

            RegisterPrivateKeyProvider(IocService);

            RegisterRegistrationKeyProvider(IocService);

            RegisterJWTSignerProvider(IocService);

            // Must run before RegisterIAMInformationProvider, because
            // GetConcreteInstanceOfIAMInformationProvider resolves this provider by
            // TokenEndPointAuthMethodProviderKey when it is called.
            RegisterTokenEndpointAuthenticationMethodProvider(IocService);

            RegisterIAMInformationProvider(IocService);

            RegisterClientInformationProvider(IocService);

            // LoginContextManager is registered first because the Get methods behind the next four
            // calls each resolve it and register it again under a provider or storage interface.
            RegisterLoginContextManager(IocService);
            RegisterClientRegistrationProvider(IocService);
            RegisterClientRegistrationStorage(IocService);
            RegisterOAuth2AuthorizationResponseProvider(IocService);
            RegisterOAuth2AuthorizationResponseStorage(IocService);

            RegisterOAuth2ClientProvider(IocService);

            // At this point the HTTP client, authentication URI, JWT signer, IAM information, time
            // service and ClientRegistrationResponse storage must already be resolvable.
            RegisterClientRegistrationService(IocService);

            RegisterClientCredentialsGrantAuthorizationService(IocService);

            // Was added for Data Collecte for Login failure
            RegisterOAuth2AuthorizationErrorResponseToErrorEventMessageConverter(IocService);

            // Registered last like the converter above it. Neither converter is resolved by
            // another Get method here, so their place in the order is not forced by this class.
            RegisterHttpResponseExceptionToErrorEventMessageConverter(IocService);

            // The task is already complete when returned. Its bool result is only visible to a
            // caller that casts to Task<bool>, because the return type is plain Task.
            return
                Task.FromResult<bool>(
                    true
                );
        }

        #endregion // Public Methods

        #region Protected Methods

        #region Register OAuth2AuthorizationErrorResponseToErrorEventMessageConverter

        /// <summary>
        /// The null key makes this the unnamed registration, so a plain Resolve of the converter
        /// interface finds it.
        /// </summary>
        protected virtual void RegisterOAuth2AuthorizationErrorResponseToErrorEventMessageConverter(IIocService iocService)
        {
            RegisterOAuth2AuthorizationErrorResponseToErrorEventMessageConverter(
                iocService,
                null,
                this.GetConcreteTypeOfOAuth2AuthorizationErrorResponseToErrorEventMessageConverter()
            );
        }

        #region Get Default Concrete Type of OAuth2AuthorizationErrorsConverter

        protected virtual Type GetConcreteTypeOfOAuth2AuthorizationErrorResponseToErrorEventMessageConverter()
        {
            return
                typeof(OAuth2AuthorizationErrorsConverter);
        }

        #endregion // Get Default Concrete Type of OAuth2AuthorizationErrorsConverter

        /// <summary>
        /// The single concrete type is wrapped in a one-element array for the concreteTypes
        /// parameter. isSingleton is set to true.
        /// </summary>
        protected virtual void RegisterOAuth2AuthorizationErrorResponseToErrorEventMessageConverter(IIocService iocService, string key, Type concreteType)
        {
            iocService
                .RegisterType<IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage>>(
                    key,
                    isSingleton: true,

                    concreteTypes: new[]
                    {
                        concreteType
                    }
                );
        }

        #endregion // Register OAuth2AuthorizationErrorResponseToErrorEventMessageConverter

        #region Register HttpResponseExceptionToErrorEventMessageConverter

        protected virtual void RegisterHttpResponseExceptionToErrorEventMessageConverter(IIocService iocService)
        {
            RegisterHttpResponseExceptionToErrorEventMessageConverter(
                iocService,
                null,
                this.GetConcreteTypeOfHttpResponseExceptionToErrorEventMessageConverter()
            );
        }

        #region Get Default Concrete Type of OAuth2AuthorizationErrorsConverter

        /// <summary>
        /// By default this returns the same class as
        /// GetConcreteTypeOfOAuth2AuthorizationErrorResponseToErrorEventMessageConverter. That
        /// class therefore backs both converter interfaces unless one of the two methods is
        /// overridden.
        /// </summary>
        protected virtual Type GetConcreteTypeOfHttpResponseExceptionToErrorEventMessageConverter()
        {
            return
                typeof(OAuth2AuthorizationErrorsConverter);
        }

        #endregion // Get Default Concrete Type of OAuth2AuthorizationErrorsConverter

        /// <summary>
        /// Same shape as the OAuth2 error converter registration, but registered against
        /// IConverter&lt;HttpResponseException, ErrorEventMessage&gt;.
        /// </summary>
        protected virtual void RegisterHttpResponseExceptionToErrorEventMessageConverter(IIocService iocService, string key, Type concreteType)
        {
            iocService
                .RegisterType<IConverter<HttpResponseException, ErrorEventMessage>>(
                    key,
                    isSingleton: true,

                    concreteTypes: new[]
                    {
                        concreteType
                    }
                );
        }

        #endregion // Register HttpResponseExceptionToErrorEventMessageConverter

        #region Register ClientCredentialsGrantAuthorizationService

        protected virtual void RegisterClientCredentialsGrantAuthorizationService(IIocService iocService)
        {
            RegisterClientCredentialsGrantAuthorizationService(
                iocService,
                null,
                this.GetConcreteInstanceOfClientCredentialsGrantAuthorizationService()
            );
        }

        /// <summary>
        /// RegisterInstance takes the instance first and the key second, which is the reverse of
        /// the argument order of the outer overload.
        /// </summary>
        protected virtual void RegisterClientCredentialsGrantAuthorizationService(IIocService iocService, string key, IClientCredentialsGrantAuthorizationService concreteInstance)
        {
            iocService
                .RegisterInstance<IClientCredentialsGrantAuthorizationService>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IClientCredentialsGrantAuthorizationService

        /// <summary>
        /// Builds a chain of three wrappers and registers only the outermost object. The
        /// request-level service is wrapped by a storage service holding the OAuth2 response
        /// storage, which is then wrapped by a retrying service holding the
        /// ClientRegistrationResponse storage. All dependencies are resolved now, at registration
        /// time.
        /// </summary>
        protected virtual IClientCredentialsGrantAuthorizationService GetConcreteInstanceOfClientCredentialsGrantAuthorizationService()
        {
            var OAuth2ClientProvider =
                this.IocService
                    .Resolve<IValueProvider<OAuth2Client>>();

            // Resolves the provider registered by RegisterHttpClientProvider, not an IHttpClient
            // itself. Each client is made by that provider through CreateHttpClient.
            var httpClient =
                this.IocService
                    .Resolve<IValueProvider<IHttpClient>>(
                        IAMHttpClientKey
                    );

            var authorizationURI =
                this.IocService
                    .Resolve<IValueProvider<Uri>>(
                        IAMAuthorizationUriProviderKey
                    );

            var clientCredentialsGrantAuthorizationService =
                new ClientCredentialsGrantAuthorizationService(
                    OAuth2ClientProvider,
                    httpClient,
                    authorizationURI
                );

            var oAuth2AuthorizationResponseProvider =
                this.IocService
                    .Resolve<IValueStorage<OAuth2AuthorizationResponse>>();

            var clientCredentialsGrantAuthorizationStorageService =
                new ClientCredentialsGrantAuthorizationStorageService(
                    clientCredentialsGrantAuthorizationService,
                    oAuth2AuthorizationResponseProvider
                );

            var clientRegistrationResponseProvider =
                this.IocService
                    .Resolve<IValueStorage<ClientRegistrationResponse>>();

            // The object returned here is what IClientCredentialsGrantAuthorizationService
            // resolves to, so callers get the retrying and storage layers and never the bare
            // ClientCredentialsGrantAuthorizationService.
            var clientCredentialsGrantAuthorizationRetryingService =
                new ClientCredentialsGrantAuthorizationRetryingService(
                    clientCredentialsGrantAuthorizationStorageService,
                    clientRegistrationResponseProvider
                );

            return
                clientCredentialsGrantAuthorizationRetryingService;
        }

        #endregion // Get Default Concrete Instance of IClientCredentialsGrantAuthorizationService

        #endregion // Register ClientCredentialsGrantAuthorizationService

        #region Register ClientRegistrationService

        protected virtual void RegisterClientRegistrationService(IIocService iocService)
        {
            RegisterClientRegistrationService(
                iocService,
                null,
                this.GetConcreteInstanceOfIClientRegistrationService()
            );
        }

        protected virtual void RegisterClientRegistrationService(IIocService iocService, string key, IClientRegistrationService concreteInstance)
        {
            iocService
                .RegisterInstance<IClientRegistrationService>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IClientRegistrationService

        /// <summary>
        /// Builds ClientRegistrationService from the HTTP client, the authentication URI (not the
        /// authorization URI), the JWT signer, IAM information and the time service. It then wraps
        /// that service in ClientRegistrationStorageService together with the
        /// ClientRegistrationResponse storage, and returns the wrapper.
        /// </summary>
        protected virtual IClientRegistrationService GetConcreteInstanceOfIClientRegistrationService()
        {
            var httpClient =
                this.IocService
                    .Resolve<IValueProvider<IHttpClient>>(
                        IAMHttpClientKey
                    );

            var serverURI =
                this.IocService
                    .Resolve<IValueProvider<Uri>>(
                        IAMAuthenticationUriProviderKey
                    );

            var JWTSigner =
                this.IocService
                    .Resolve<IValueProvider<IJWTSigner>>();

            var IAMInformation =
                this.IocService
                    .Resolve<IValueProvider<IAMInformation>>();

            // ITimeService is not registered anywhere in Initialize, so it must already be in the
            // container before Initialize runs.
            var timeService =
                this.IocService
                    .Resolve<ITimeService>();

            var clientRegistrationService =
                new ClientRegistrationService(
                    httpClient,
                    serverURI,
                    JWTSigner,
                    IAMInformation,
                    timeService
                );

            var clientRegistrationResponseProvider =
                this.IocService
                    .Resolve<IValueStorage<ClientRegistrationResponse>>();

            var clientRegistrationResponseStorageService =
                new ClientRegistrationStorageService(
                    clientRegistrationService,
                    clientRegistrationResponseProvider
                );

            return
                clientRegistrationResponseStorageService;
        }

        #endregion // Get Default Concrete Instance of IClientRegistrationService

        #endregion // Register ClientRegistrationService

        #region Register OAuth2AuthorizationResponseStorage

        protected virtual void RegisterOAuth2AuthorizationResponseStorage(IIocService iocService)
        {
            RegisterOAuth2AuthorizationResponseStorage(
                iocService,
                null,
                this.GetConcreteInstanceOfOAuth2AuthorizationResponseStorage()
            );
        }

        protected virtual void RegisterOAuth2AuthorizationResponseStorage(IIocService iocService, string key, IValueStorage<OAuth2AuthorizationResponse> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueStorage<OAuth2AuthorizationResponse>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueStorage<OAuth2AuthorizationResponse>

        protected virtual IValueStorage<OAuth2AuthorizationResponse> GetConcreteInstanceOfOAuth2AuthorizationResponseStorage()
        {
            var loginContextManager =
                this.IocService
                    .Resolve<LoginContextManager>();

            return
                loginContextManager;
        }

        #endregion // Get Default Concrete Instance of IValueStorage<OAuth2AuthorizationResponse>

        #endregion // Register OAuth2AuthorizationResponseStorage

        #region Register OAuth2AuthorizationResponseProvider

        protected virtual void RegisterOAuth2AuthorizationResponseProvider(IIocService iocService)
        {
            RegisterOAuth2AuthorizationResponseProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfOAuth2AuthorizationResponseProvider()
            );
        }

        /// <summary>
        /// The fully qualified IValueProvider is used here on purpose. This is the
        /// Bellelin.Core.Providers interface, not the TaskBased IValueProvider that the rest of
        /// this file uses.
        /// </summary>
        protected virtual void RegisterOAuth2AuthorizationResponseProvider(IIocService iocService, string key, Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> concreteInstance)
        {
            iocService
                .RegisterInstance<Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueProvider<OAuth2AuthorizationResponse>

        /// <summary>
        /// Returns the LoginContextManager as the Core.Providers read interface for OAuth2
        /// responses, so reads and writes go through one object unless a subclass overrides one
        /// side.
        /// </summary>
        protected virtual Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> GetConcreteInstanceOfOAuth2AuthorizationResponseProvider()
        {
            var loginContextManager =
                this.IocService
                    .Resolve<LoginContextManager>();

            return
                loginContextManager;
        }

        #endregion // Get Default Concrete Instance of IValueProvider<OAuth2AuthorizationResponse>

        #endregion // Register OAuth2AuthorizationResponseProvider

        #region Register ClientRegistrationStorage

        protected virtual void RegisterClientRegistrationStorage(IIocService iocService)
        {
            RegisterClientRegistrationStorage(
                iocService,
                null,
                this.GetConcreteInstanceOfClientRegistrationStorage()
            );
        }

        protected virtual void RegisterClientRegistrationStorage(IIocService iocService, string key, IValueStorage<ClientRegistrationResponse> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueStorage<ClientRegistrationResponse>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueStorage<ClientRegistrationResponse>

        /// <summary>
        /// Returns the LoginContextManager as ClientRegistrationResponse storage. This is the
        /// storage that both service wrappers above resolve.
        /// </summary>
        protected virtual IValueStorage<ClientRegistrationResponse> GetConcreteInstanceOfClientRegistrationStorage()
        {
            var loginContextManager =
                this.IocService
                    .Resolve<LoginContextManager>();

            return
                loginContextManager;
        }

        #endregion // Get Default Concrete Instance of IValueStorage<ClientRegistrationResponse>

        #endregion // Register ClientRegistrationStorage

        #region Register ClientRegistrationProvider

        protected virtual void RegisterClientRegistrationProvider(IIocService iocService)
        {
            RegisterClientRegistrationProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfClientRegistrationProvider()
            );
        }

        protected virtual void RegisterClientRegistrationProvider(IIocService iocService, string key, Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> concreteInstance)
        {
            iocService
                .RegisterInstance<Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueProvider<ClientRegistrationResponse>

        protected virtual Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> GetConcreteInstanceOfClientRegistrationProvider()
        {
            var loginContextManager =
                this.IocService
                    .Resolve<LoginContextManager>();

            return
                loginContextManager;
        }

        #endregion // Get Default Concrete Instance of IValueProvider<ClientRegistrationResponse>

        #endregion // Register ClientRegistrationProvider

        #region Register LoginContextManager

        protected virtual void RegisterLoginContextManager(IIocService iocService)
        {
            RegisterLoginContextManager(
                iocService,
                null,
                this.GetConcreteInstanceOfLoginContextManager()
            );
        }

        protected virtual void RegisterLoginContextManager(IIocService iocService, string key, LoginContextManager concreteInstance)
        {
            iocService
                .RegisterInstance<LoginContextManager>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of LoginContextManager

        /// <summary>
        /// Reads and writes go through two registrations that share the key
        /// "SecureStorageProvider": one is a string-to-string provider and one is a
        /// string-to-string storage. Both must exist in the container before Initialize.
        /// </summary>
        protected virtual LoginContextManager GetConcreteInstanceOfLoginContextManager()
        {
            var secureStorageProvider =
                this.IocService.Resolve<Bellelin.Core.Providers.IValueProvider<string, string>>(
                    "SecureStorageProvider"
                );

            var valueStorage =
                this.IocService.Resolve<IValueStorage<string, string>>(
                    "SecureStorageProvider"
                );
            var loginContextManager =
                new LoginContextManager(
                    secureStorageProvider,
                    valueStorage
                );

            return
                loginContextManager;
        }

        #endregion // Get Default Concrete Instance of LoginContextManager

        #endregion // Register LoginContextManager

        #region Register ClientInformationProvider

        protected virtual void RegisterClientInformationProvider(IIocService iocService)
        {
            RegisterClientInformationProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfClientInformationProvider()
            );
        }

        protected virtual void RegisterClientInformationProvider(IIocService iocService, string key, IValueProvider<ClientInformation> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueProvider<ClientInformation>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueProvider<ClientInformation>

        /// <summary>
        /// Combines boot configuration settings, two device-information services and five
        /// subclass-supplied providers into one ClientInformationProvider. All five Create methods
        /// are called here, once per call of this method.
        /// </summary>
        protected virtual IValueProvider<ClientInformation> GetConcreteInstanceOfClientInformationProvider()
        {
            var service =
                this.IocService
                    .Resolve<IBootConfigurationSettingsService>();

            // DeviceInfoService is an alias for IReadOnlySystemInformationProvider, declared in
            // the using list. This is a different service from the IDeviceInformationProvider
            // resolved on the next line, and the two are passed as the second and last constructor
            // arguments.
            var deviceInfoService = this.IocService?.Resolve<DeviceInfoService>();

            var deviceInfoService2 = this.IocService?.Resolve<IDeviceInformationProvider>();

            var serialNumberProvider =
                this.CreateSerialNumberProvider();

            var responseTypesProvider =
                this.CreateResponseTypesProvider();

            var macAddressProvider =
                this.CreateMacAddressesProvider();

            var grantTypesProvider =
                this.CreateGrantTypesProvider();

            var issuerProvider =
                this.CreateIssuerProvider();

            var clientInformationProvider =
                new ClientInformationProvider(
                    service,
                    deviceInfoService,
                    serialNumberProvider,
                    responseTypesProvider,
                    macAddressProvider,
                    grantTypesProvider,
                    issuerProvider,
                    deviceInfoService2
                );

            return
                clientInformationProvider;
        }

        #endregion // Get Default Concrete Instance of IValueProvider<ClientInformation>

        #region To Be Overrodden Methods

        /// <summary>
        /// These five Create methods feed ClientInformationProvider. Each returns a task-based
        /// IValueProvider, so a subclass can compute the value lazily.
        /// </summary>
        protected abstract IValueProvider<IEnumerable<GrantType>> CreateGrantTypesProvider();

        protected abstract IValueProvider<string> CreateIssuerProvider();

        protected abstract IValueProvider<IEnumerable<ResponseType>> CreateResponseTypesProvider();

        protected abstract IValueProvider<string> CreateSerialNumberProvider();

        protected abstract IValueProvider<IEnumerable<string>> CreateMacAddressesProvider();

        /// <summary>
        /// This one is used only by GetConcreteInstanceOfIAMInformationProvider, not by the client
        /// information provider.
        /// </summary>
        protected abstract IValueProvider<string> CreateSoftwareStatementProvider();

        #endregion // To Be Overrodden Methods

        #endregion // Register ClientInformationProvider

        #region Register TokenEndpointAuthenticationMethodProvider

        /// <summary>
        /// Unlike most registrations this uses a named key, so it does not take over the unnamed
        /// IValueProvider&lt;string&gt; slot. GetConcreteInstanceOfIAMInformationProvider must
        /// resolve it by the same key.
        /// </summary>
        protected virtual void RegisterTokenEndpointAuthenticationMethodProvider(IIocService iocService)
        {
            RegisterTokenEndpointAuthenticationMethodProvider(
                iocService,
                TokenEndPointAuthMethodProviderKey,
                this.GetConcreteInstanceOfTokenEndpointAuthenticationMethodProvider()
            );
        }

        protected virtual void RegisterTokenEndpointAuthenticationMethodProvider(IIocService iocService, string key, IValueProvider<string> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueProvider<string>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueProvider<string<

        protected virtual IValueProvider<string> GetConcreteInstanceOfTokenEndpointAuthenticationMethodProvider()
        {
            // The default is a fixed value, "client_secret_basic", the OAuth 2.0 name for sending
            // the client id and secret with HTTP Basic authentication at the token endpoint.
            var tokenEndPointAuthProvider =
                new ValueProvider<string>(
                     "client_secret_basic"
               );

            return
                tokenEndPointAuthProvider;
        }

        #endregion // Get Default Concrete Instance of IValueProvider<string>

        #endregion // Register TokenEndpointAuthenticationMethodProvider

        #region Register IAMInformationProvider

        protected virtual void RegisterIAMInformationProvider(IIocService iocService)
        {
            RegisterIAMInformationProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfIAMInformationProvider()
            );
        }

        protected virtual void RegisterIAMInformationProvider(IIocService iocService, string key, IValueProvider<IAMInformation> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueProvider<IAMInformation>>(
                    concreteInstance,
                    key
                );
        }

        #region Get Default Concrete Instance of IValueProvider<IAMInformation>

        /// <summary>
        /// Builds IAMInformationProvider from boot configuration settings, the subclass's software
        /// statement provider and the token endpoint method provider that was registered earlier
        /// under TokenEndPointAuthMethodProviderKey.
        /// </summary>
        protected virtual IValueProvider<IAMInformation> GetConcreteInstanceOfIAMInformationProvider()
        {
            var iamService =
                this.IocService
                    .Resolve<IBootConfigurationSettingsService>();

            var softwareStatement =
                this.CreateSoftwareStatementProvider();

            var tokenEndpointAuthMethodProvider =
                this.IocService
                    .Resolve<IValueProvider<string>>(
                        TokenEndPointAuthMethodProviderKey
                    );

            var IAMInformationProvider =
                new IAMInformationProvider(
                    iamService,
                    softwareStatement,
                    tokenEndpointAuthMethodProvider
                );

            return
                IAMInformationProvider;
        }

        #endregion // Get Default Concrete Instance of IValueProvider<IAMInformation>

        #endregion // Register IAMInformationProvider

        #region Register JWTSignerProvider

        protected virtual void RegisterJWTSignerProvider(IIocService iocService)
        {
            RegisterJWTSignerProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfJWTSignerProvider()
            );
        }

        /// <summary>
        /// Uses RegisterSingletonType rather than RegisterType and passes true positionally. The
        /// params array lets a caller list several concrete types directly.
        /// </summary>
        protected virtual void RegisterJWTSignerProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService
                .RegisterSingletonType<IValueProvider<IJWTSigner>>(
                    key,
                    true,
                    concreteTypes
                );
        }

        #region Get Default Concrete Instances of IValueProvider<IJWTSigner>

        /// <summary>
        /// The default is a one-element array holding IAMJWTSignerProvider.
        /// ClientRegistrationService resolves it through the unnamed
        /// IValueProvider&lt;IJWTSigner&gt; registration.
        /// </summary>
        protected virtual Type[] GetConcreteInstanceOfJWTSignerProvider()
        {
            return new[] {
                typeof(IAMJWTSignerProvider)
            };
        }

        #endregion // Get Default Concrete Type of IValueProvider<IJWTSigner>

        #endregion // Register JWTSignerProvider

        #region Register OAuth2ClientProvider

        protected virtual void RegisterOAuth2ClientProvider(IIocService iocService)
        {
            RegisterOAuth2ClientProvider(
                iocService,
                null,
                this.GetConcreteTypesOfOAuth2ClientProvider()
            );
        }

        protected virtual void RegisterOAuth2ClientProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService
                .RegisterType<IValueProvider<OAuth2Client>>(
                    key,
                    isSingleton: true,
                    concreteTypes: concreteTypes
                );
        }

        #region Get Default Concrete Type of IValueProvider<OAuth2Client>

        /// <summary>
        /// The default OAuth2ClientProvider type is registered by type, not instance, so the
        /// container builds it. GetConcreteInstanceOfClientCredentialsGrantAuthorizationService
        /// resolves it under the null key.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfOAuth2ClientProvider()
        {
            return new[] {
                typeof(OAuth2ClientProvider)
            };
        }

        #endregion // Get Default Concrete Type of IValueProvider<OAuth2Client>

        #endregion // Register OAuth2ClientProvider

        #region Register RegistrationKeyProvider

        protected virtual void RegisterRegistrationKeyProvider(IIocService iocService)
        {
            this.RegisterRegistrationKeyProvider(
                iocService,
                null,
                this.GetConcreteTypesOfRegistrationKeyProvider()
            );
        }

        /// <summary>
        /// Registered against IValueProvider&lt;Byte[]&gt; with a null key, so this is the unnamed
        /// byte-array provider in the container.
        /// </summary>
        protected virtual void RegisterRegistrationKeyProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService
                .RegisterType<IValueProvider<Byte[]>>(
                    key,
                    isSingleton: true,
                    concreteTypes: concreteTypes
                );
        }

        #region Get Default Concrete Type of IValueProvider<IKeyBuilder<Byte[]>>

        /// <summary>
        /// The default type is BootKeyNameToPrivateKeyProvider. A subclass can return a different
        /// type array to change this, without touching the registration itself.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfRegistrationKeyProvider()
        {
            return new[] {
                typeof(BootKeyNameToPrivateKeyProvider)
            };
        }

        #endregion // Get Default Concrete Type of IValueProvider<IKeyBuilder<Byte[]>>

        #endregion // Register RegistrationKeyProvider

        #region Register PrivateKeyProvider

        protected virtual void RegisterPrivateKeyProvider(IIocService iocService)
        {
            this.RegisterPrivateKeyProvider(
                iocService,
                null,
                this.GetConcreteInstanceOfPrivateKeyProvider()
            );
        }

        /// <summary>
        /// Registers the subclass-supplied lookup from string to byte array as an instance with a
        /// null key.
        /// </summary>
        protected virtual void RegisterPrivateKeyProvider(IIocService iocService, string key, IValueProvider<string, Byte[]> concreteInstance)
        {
            iocService
                .RegisterInstance<IValueProvider<string, Byte[]>>(
                    concreteInstance,
                    key
                );
        }

        #region To Be Overrodden Methods

        /// <summary>
        /// Required because no default exists. Initialize calls this through
        /// RegisterPrivateKeyProvider before the registration-key and JWT signer types are
        /// registered.
        /// </summary>
        protected abstract IValueProvider<string, Byte[]> GetConcreteInstanceOfPrivateKeyProvider();

        #endregion // To Be Overrodden Methods

        #endregion // Register PrivateKeyProvider

        #region Register HttpClientProvider

        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            // Passes the method group rather than calling it, so a subclass override of
            // CreateHttpClient is honoured. No client is created during registration.
            this.RegisterHttpClientProvider(
                iocService,
                IAMHttpClientKey,
                this.CreateHttpClient
            );
        }

        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key, Func<IHttpClient> createHttpClient)
        {
            // The lambda defers createHttpClient until the ValueProvider invokes it. Whether that
            // happens once or on every request depends on ValueProvider.
            iocService
                .RegisterInstance<IValueProvider<IHttpClient>>(
                    new ValueProvider<IHttpClient>(
                        () =>
                        {
                            return
                                createHttpClient();
                        }
                    ),
                    key
                );
        }

        /// <summary>
        /// Resolves the plain IHttpClient from the container. Overriding this changes the
        /// underlying client while keeping the timeout wrapper from CreateHttpClient.
        /// </summary>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            var httpClient =
                this.IocService
                    .Resolve<IHttpClient>();

            return
                httpClient;
        }

        /// <summary>
        /// Wraps the native client with a timeout layer. The timeout comes from the provider keyed
        /// "TIMEOUT_TIME_HTTP_PROVIDER", and timeout exceptions go to the TaskTimeoutException log
        /// service.
        /// </summary>
        protected virtual IHttpClient CreateHttpClient()
        {
            var httpClient =
                this.CreateNativeHttpClient();

            // The log service is resolved under a null key, with false as the second argument, the
            // same form as the timeout provider resolve below.
            var logService =
                this.IocService
                    .Resolve<ILogService<TaskTimeoutException>>(null, false);

            var timeoutProvider =
                this.IocService
                    .Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", false);

            // Whatever WrapTimeoutHttpClient returns is the client that both IAM services get
            // through the IAMHttpClientKey provider.
            return httpClient
                .WrapTimeoutHttpClient(
                    timeoutProvider,
                    logService
                );
        }

        #endregion // Register HttpClientProvider

        #region Register UriProviders

        /// <summary>
        /// Both URI providers register against the same IValueProvider&lt;Uri&gt; service type, and
        /// only their keys tell them apart. Resolving them without a key would not pick either one.
        /// </summary>
        protected virtual void RegisterUriProviders(IIocService iocService)
        {
            this.RegisterAuthenticationUriProvider(
                iocService
            );

            this.RegisterAuthorizationUriProvider(
                iocService
            );
        }


        #region Register AuthenticationUriProvider

        /// <summary>
        /// The authentication URI key is resolved only by
        /// GetConcreteInstanceOfIClientRegistrationService.
        /// </summary>
        protected virtual void RegisterAuthenticationUriProvider(IIocService iocService)
        {
            this.RegisterAuthenticationUriProvider(
                iocService,
                IAMAuthenticationUriProviderKey,
                this.GetConcreteTypesOfAuthenticationUriProvider()
            );
        }

        protected virtual void RegisterAuthenticationUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService
                .RegisterSingletonType<IValueProvider<Uri>>(
                    key,
                    true,
                    concreteTypes
                );
        }

        #region Get Default Concrete Type of IValueProvider<Uri>

        /// <summary>
        /// The default is a one-element array holding IAMAuthenticationEndpointProvider.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfAuthenticationUriProvider()
        {
            return new[] {
                typeof(IAMAuthenticationEndpointProvider)
            };
        }

        #endregion // Get Default Concrete Type of IValueProvider<Uri>

        #endregion // Register AuthenticationUriProvider

        #region Register AuthorizationUriProvider

        /// <summary>
        /// The authorization URI key is resolved only by
        /// GetConcreteInstanceOfClientCredentialsGrantAuthorizationService.
        /// </summary>
        protected virtual void RegisterAuthorizationUriProvider(IIocService iocService)
        {
            this.RegisterAuthorizationUriProvider(
                iocService,
                IAMAuthorizationUriProviderKey,
                this.GetConcreteTypesOfAuthorizationUriProvider()
            );
        }

        protected virtual void RegisterAuthorizationUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService
                .RegisterSingletonType<IValueProvider<Uri>>(
                    key,
                    true,
                    concreteTypes
                );
        }

        #region Get Default Concrete Type of IValueProvider<Uri>

        /// <summary>
        /// The default is a one-element array holding IAMAuthorizationEndpointProvider.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfAuthorizationUriProvider()
        {
            return new[] {
                typeof(IAMAuthorizationEndpointProvider)
            };
        }

        #endregion // Get Default Concrete Type of IValueProvider<Uri>

        #endregion // Register AuthorizationUriProvider

        #endregion // Register UriProviders

        #endregion // Protected Methods

    }
}
