using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
// using Bellelin.Core.HTTP1_1.TaskBased.Decorators; (names no namespace)
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Managers;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
// using Bellelin.TV.DataModel.Event; (names no namespace)
using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;
using Bellelin.TV.IAMIntegration.Application;
using Bellelin.TV.IAMIntegration.Managers;
using Bellelin.TV.IAMIntegration.Providers;
using Bellelin.TV.IAMIntegration.Services;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Initializers
{
    /// <summary>
    /// Base clase for TV IAM initializers
    /// </summary>
    public abstract class IAMInitializer
    {
        /// <summary>IoC Key to store/retrieve an <see cref="IValueProvider{TResult}"/> for the token endpoint <see cref="Uri"/>  </summary>
        public const string IAMTokenEndpointUriProviderKey = "IAMTokenEndpointUriProviderKey";
        /// <summary>IoC Key to store/retrieve an <see cref="IValueProvider{TResult}"/> for the client registration endpoint <see cref="Uri"/>  </summary>
        public const string IAMClientRegistrationUriProviderKey = "IAMClientRegistrationUriProviderKey";
        /// <summary>IoC Key to store/retrieve an <see cref="IValueProvider{TResult}"/> for the authorization endpoint <see cref="Uri"/>  </summary>
        public const string IAMAuthorizationEndpointUriProviderKey = "IAMAuthorizationEndpointUriProviderKey";
        /// <summary>IoC Key to store/retrieve a named instance of <see cref="IHttpClient"/></summary>
        public const string IAMHttpClientKey = "IAMHttpClientKey";
        /// <summary>
        /// Key to register a <see cref="IValueStorage{TKey,TResult}"/> to store and save the <see cref="OAuth2AuthorizationResponse"/> <br />
        /// A Key <see cref="string"/> is <see cref="OAuth2Client"/> and value type <see cref="OAuth2AuthorizationResponse"/>
        /// </summary>
        public const string SecureStorageProviderKey = "SecureStorageProvider";
        
        /// <summary>
        /// Factory function to obtain an implementation of <see cref="IValueStorage{TKey,TValue}"/>. 
        /// The storage key type is a <see cref="string"/> and value type is <see cref="OAuth2Client"/>
        /// </summary>
        /// <returns></returns>
        protected abstract IValueStorage<string, string> CreateSecureStorage();
        
        /// <summary>
        /// Factory function to obtain an implementation of <see cref="IValueProvider{TResult}"/>. 
        /// The storage key type is a <see cref="string"/> and value type is <see cref="OAuth2Client"/>
        /// </summary>
        /// <returns></returns>
        protected abstract IValueProvider<string, string> CreateSecureProvider();

        /// <summary>
        /// Factory function to obtain an implementation of <see cref="IValueProvider{TResult}"/> that provides the <see cref="OAuth2Client"/>
        /// </summary>
        /// <returns></returns>
        protected abstract IValueProvider<OAuth2Client> GetConcreteInstanceOfOAuth2ClientProvider();

        /// <summary>
        ///   Factory method to create a delegate that provides a valid access token.
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>An implementation of <see cref="OAuth2AccessTokenManager.DoAuthorizationDelegate" />.</returns>
        protected abstract IAMIntegration.Application.OAuth2AccessTokenManager.DoAuthorizationDelegate GetInstanceOfAuthorizationFlowDelegate(IIoCService iocService);

        /// <summary>The <see cref="IIoCService"/> used for dependency resolution</summary>
        protected IIoCService IocService { get; }
        
        /// <summary>Default constructor. Requires the <see cref="IIoCService"/> for dependency resolution purposes.</summary>
        /// <param name="iocService">An implementation of the <see cref="IIoCService" /> interface</param>
        /// <exception cref="ArgumentNullException"><paramref name="iocService"/> is <see langword="null"/></exception>
        public IAMInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>Initializes the TvIAM component. Brings together the necessary components for IAM functionality.</summary>
        public void Initialize()
        {
            // Registration order matters for the factories that resolve eagerly: the token storage
            // and provider singletons must exist before the login context manager resolves them,
            // and the HTTP client and URI providers must exist before the access token manager
            // builds its refresh service. Resolution inside the registered lambdas happens later,
            // so only construction-time lookups depend on this order.
            IIoCService ioCService = IocService;
           
            // The storage and the provider share SecureStorageProviderKey. They are told apart
            // only by their registered type, a value storage versus a value provider keyed by
            // string. Changing either type alone makes the other lookup in
            // GetConcreteInstanceOfLoginContextManager fail.
            RegisterSecureStorage(ioCService); // to store and get the OAuth2AuthorizationResponse (Tokens)
            RegisterSecureProvider(ioCService); // to store and get the OAuth2AuthorizationResponse (Tokens)
            RegisterOAuth2ClientProvider(ioCService);
            RegisterUriProviders(ioCService);
            RegisterHttpClientProvider(ioCService);
            // The login context manager must be registered before the two response registrations
            // that follow. Both of those resolve LoginContextManager, so one instance serves as
            // both the provider and the storage of authorization responses.
            RegisterLoginContextManager(ioCService);
            RegisterOAuth2AuthorizationResponseProvider(ioCService);
            RegisterOAuth2AuthorizationResponseStorage(ioCService);
            // This runs last because GetInstanceOfAccessTokenManager resolves everything
            // registered above when the singleton is first built.
            RegisterAccessTokenManager(ioCService);
        }

        /// <summary>
        ///   Factory mehod to register instance of <see cref="IValueStorage{TKey,TResult}"/> to store and save the <see cref="OAuth2AuthorizationResponse"/><br />
        ///   A Key <see cref="string"/> is <see cref="OAuth2Client"/> and value type <see cref="OAuth2AuthorizationResponse"/>
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterSecureStorage(IIoCService iocService)
        {
            // The method group is passed, not invoked, so CreateSecureStorage runs only when the
            // singleton is first resolved, not during Initialize.
            iocService.RegisterSingleton(CreateSecureStorage, SecureStorageProviderKey);
        }

        /// <summary>
        ///   Factory method to register instance of <see cref="IValueProvider{TResult}"/> to store and save the <see cref="OAuth2AuthorizationResponse"/><br />
        ///   A Key <see cref="string"/> is <see cref="OAuth2Client"/> and value type <see cref="OAuth2AuthorizationResponse"/>
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterSecureProvider(IIoCService iocService)
        {
            // This uses the same key as the storage registration on purpose. The two entries
            // differ only by service type.
            iocService.RegisterSingleton(CreateSecureProvider, SecureStorageProviderKey);
        }

        /// <summary>
        /// Factory method to register instance of <see cref="IValueStorage{TKey,TValue}"/>. Future calls to the 
        /// <see cref="IIoCService.ResolveToInstance"/> will return the registered instance
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterOAuth2AuthorizationResponseStorage(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return GetConcreteInstanceOfOAuth2AuthorizationResponseStorage(iocService);
            });
        }

        /// <summary>
        /// Creates an instance of <see cref="IValueStorage{TKey,TValue}"/>.
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>
        /// <see cref="IValueStorage{TKey,TValue}"/>
        /// </returns>
        protected virtual IValueStorage<OAuth2AuthorizationSuccessResponse> GetConcreteInstanceOfOAuth2AuthorizationResponseStorage(IIoCService iocService)
        {
            // This returns the shared LoginContextManager singleton, not a new storage. Tokens
            // written here are the same ones read through the response provider.
            return iocService.ResolveToInstance<LoginContextManager>();
        }

        /// <summary>
        /// Register instance of <see cref="IValueProvider{TResult}"/>. Future calls to the <see cref="IIoCService.ResolveToInstance"/> will return the registered instance  
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterOAuth2AuthorizationResponseProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return GetConcreteInstanceOfOAuth2AuthorizationResponseProvider(iocService);
            });
        }
        
        /// <summary>
        /// Factory method, returns an instance of <see cref="IValueProvider{TResult}"/>
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>
        /// The registered instance of <see cref="IValueProvider{TResult}"/>
        /// </returns>
        protected virtual IValueProvider<OAuth2AuthorizationSuccessResponse> GetConcreteInstanceOfOAuth2AuthorizationResponseProvider(IIoCService iocService)
        {
            // This is the same instance as the response storage. Overriding only one of the two
            // factories splits reads and writes across different objects.
            return iocService.ResolveToInstance<LoginContextManager>();
        }

        /// <summary>
        /// Register <see cref="LoginContextManager"/> as a singleton. Future calls to the <see cref="IIoCService.ResolveToInstance"/> will return the registered instance 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterLoginContextManager(IIoCService iocService)
        {
            // It is made out of LoginContextManager that contains the logic to get and set new tokens
            iocService.RegisterSingleton(() => GetConcreteInstanceOfLoginContextManager(iocService));
        }

        /// <summary>
        /// Creates an instance od the <see cref="LoginContextManager"/> class.
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns> A new instance of <see cref="LoginContextManager"/> class</returns>
        protected virtual LoginContextManager GetConcreteInstanceOfLoginContextManager(IIoCService iocService)
        {
            ILogService<string> logService = iocService.ResolveToInstance<ILogService<string>>();
            // The key is shared with the storage lookup below, and the requested interface type
            // selects which registration comes back.
            IValueProvider<string, string>? secureProvider = iocService.ResolveToInstance<IValueProvider<string, string>>(SecureStorageProviderKey);
            IValueStorage<string, string> secureStorage = iocService.ResolveToInstance<IValueStorage<string, string>>(SecureStorageProviderKey);
            
            return new LoginContextManager(logService,secureProvider,secureStorage);
        }

        /// <summary>
        /// Registers the singleton <see cref="IValueProvider{TResult}"/> that provides the <see cref="OAuth2Client"/> 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterOAuth2ClientProvider(IIoCService iocService)
        {
            // This is resolved without a key, so any other unkeyed provider of OAuth2Client
            // registered elsewhere competes with this registration.
            iocService.RegisterSingleton(GetConcreteInstanceOfOAuth2ClientProvider);
        }

        /// <summary>
        /// Registers a decorated instance of <see cref="IHttpClient"/>. Assists with HTTP requests being thread safe 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterHttpClientProvider(IIoCService iocService)
        {
            // This is registered under IAMHttpClientKey so that IAM requests get the wrapped
            // client. An unkeyed IHttpClient resolve still returns the plain client.
            iocService.RegisterSingleton(() => { return CreateHttpClient(iocService); }, IAMHttpClientKey);
        }

        /// <summary>
        /// Resolves a new instance of a <see cref="IHttpClient"/>. Is used as the <see cref="IHttpClient"/> somewhere under the hood in the <see cref="RequestSynchronizingUserAgent"/> 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual IHttpClient CreateNativeHttpClient(IIoCService iocService)
        {
            // This is resolved without a key, which gives the undecorated client. Resolving with
            // IAMHttpClientKey here would make the wrapper wrap itself.
            return iocService.ResolveToInstance<IHttpClient>();
        }

        /// <summary>
        /// Creates a new instance of <see cref="RequestSynchronizingUserAgent"/> used by <see cref="TimeoutHttpClient"/>
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns> A new instance of <see cref="RequestSynchronizingUserAgent"/></returns>
        protected virtual IHttpClient CreateHttpClient(IIoCService iocService)
        {
            IHttpClient? nativeHttpClient = CreateNativeHttpClient(iocService);

            // Requests are serialized through this wrapper first, and the timeout is applied
            // around it. The timeout therefore also counts time spent waiting behind other queued
            // requests.
            RequestSynchronizingUserAgent httpClient = new RequestSynchronizingUserAgent(nativeHttpClient);
            ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> logService = iocService.ResolveToInstance<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
            // The timeout comes from a separately registered provider under the literal key
            // "TIMEOUT_TIME_HTTP_PROVIDER". Resolving fails if nothing is registered under that
            // key.
            IValueProvider<TimeSpan> timeoutValueProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
            
            // The resulting order is the timeout wrapper, then the request serializer, then the
            // plain client.
            return httpClient.WrapTimeoutHttpClient(timeoutValueProvider, logService);
        }

        /// <summary>
        /// Register for each Uri needed (Client registration, Token and Authorization endpoints) the singleton
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterUriProviders(IIoCService iocService)
        {
            RegisterClientRegistrationUriProvider(iocService);
            RegisterTokenEndpointUriProvider(iocService);
            RegisterAuthorizationEndpointUriProvider(iocService);
        }

        /// <summary>
        ///   Register a singleton of <see cref="IValueProvider{TResult}"/> that returns the Uri for Client registration
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterClientRegistrationUriProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return GetConcreteInstanceOfClientRegistrationEndpointProvider(iocService);
            }, IAMClientRegistrationUriProviderKey);
        }

        /// <summary>
        /// Factory method, returns an instance of an <see cref="IValueProvider{TResult}"/> that returns the Uri for Client registration 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>A new instance of <see cref="IValueProvider{TResult}"/></returns>
        protected virtual IValueProvider<Uri> GetConcreteInstanceOfClientRegistrationEndpointProvider(
            IIoCService iocService)
        {
            IBootConfigurationSettingsService? iamSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // Every endpoint provider resolves the boot configuration service when its singleton
            // is first built. The URI itself comes from that configuration.
            return new IAMClientRegistrationEndpointProvider(iamSettingsService);
        }

        /// <summary>
        ///   Register a singleton of <see cref="IValueProvider{TResult}"/> that returns the Uri for Token endpoint
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterTokenEndpointUriProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return GetConcreteTypesOfTokenEndpointUriProvider(iocService);
            }, IAMTokenEndpointUriProviderKey);
        }

        /// <summary>
        /// Factory method, returns an instance of <see cref="IValueProvider{TResult}"/> that returns the Uri for Token endpoint 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>A new instance of <see cref="IValueProvider{TResult}"/></returns>
        protected virtual IValueProvider<Uri> GetConcreteTypesOfTokenEndpointUriProvider(IIoCService iocService)
        {
            IBootConfigurationSettingsService? iamSettingsService= iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            return new IAMTokenEndpointProvider(iamSettingsService);
        }

        /// <summary>
        /// Register a singleton of <see cref="IValueProvider{TResult}"/> that returns the Uri for Authorization endpoint <br />
        /// The Authorization endpoint is only used in AuthorizationCodeGrantIAMInitializer client registration and is OPTIONAL but in this case is expected to exist.<br/>
        /// For more information <seealso href="https://datatracker.ietf.org/doc/html/rfc7591#section-2" />  
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterAuthorizationEndpointUriProvider(IIoCService iocService)
        {
            // This is registered for every initializer, but only the authorization code grant
            // variant resolves it. The password grant variant never reads it.
            iocService.RegisterSingleton(() =>
            {
                return GetConcreteTypesOfAuthorizationEndpointUriProvider(iocService);
            }, IAMAuthorizationEndpointUriProviderKey);
        }

        /// <summary>
        /// Factory method, returns an instance of <see cref="IValueProvider{TResult}"/> that returns the Uri for Authorization endpoint <br />.
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns> A new instance of <see cref="IValueProvider{TResult}"/> </returns>
        protected virtual IValueProvider<Uri> GetConcreteTypesOfAuthorizationEndpointUriProvider(IIoCService iocService)
        {
            IBootConfigurationSettingsService? iamSettingsService= iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            return new IAMAuthorizationEndpointProvider(iamSettingsService);
        }

        /// <summary>
        /// Register the singleton instance of the <see cref="AccessTokenManager"/> 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        protected virtual void RegisterAccessTokenManager(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => GetInstanceOfAccessTokenManager(iocService));
        }

        /// <summary>
        /// Gets the instance of report event delegate.
        /// </summary>
        /// <param name="ioCService">The I o c service.</param>
        /// <returns></returns>
        protected virtual EventSendingOAuth2AccessTokenManager.ReportEventDelegate?
            GetInstanceOfReportEventDelegate(IIoCService ioCService)
        {
            // Returning null means no error reporting delegate is passed to the token manager.
            // Subclasses override this to receive report events.
            return null;
        }

        /// <summary>
        /// Factory method, create an instance of the <see cref="AccessTokenManager"/> 
        /// </summary>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>  A new instance of <see cref="AccessTokenManager"/> </returns>
        protected virtual IAMIntegration.Application.OAuth2AccessTokenManager GetInstanceOfAccessTokenManager(IIoCService iocService)
        {
            // Both of these resolve to the single LoginContextManager through the registrations
            // above.
            IValueProvider<OAuth2AuthorizationSuccessResponse>? disposableAuthorization = iocService.ResolveToInstance<IValueProvider<OAuth2AuthorizationSuccessResponse>>();
            IValueStorage<OAuth2AuthorizationSuccessResponse> disposableAuthStorage = iocService.ResolveToInstance<IValueStorage<OAuth2AuthorizationSuccessResponse>>();
            // This is a virtual call, so the subclass decides which sign-in flow runs when no
            // token is available.
            IAMIntegration.Application.OAuth2AccessTokenManager.DoAuthorizationDelegate? doAuthorization = GetInstanceOfAuthorizationFlowDelegate(iocService);
            IAMIntegration.Application.OAuth2AccessTokenManager.RefreshAccessTokenDelegate? doRefreshAuthorization = GetInstanceOfRefreshAccessTokenDelegate(iocService);
            IPublisher publisher = iocService.ResolveToInstance<IPublisher>();
            // The household provider is resolved on every call, not captured once, so a household
            // provider registered after Initialize is still used. The cancellation token is
            // ignored.
            IValueProvider<string> householdIdProvider = new ValueProvider<string>(cancellationToken =>
            {
                IReadOnlyHouseHoldProvider? readOnlyHouseHoldProvider = iocService.ResolveToInstance<IReadOnlyHouseHoldProvider>();
                return readOnlyHouseHoldProvider.GetCurrentHouseHoldId();
            });
            EventSendingOAuth2AccessTokenManager.ReportEventDelegate? reportErrorEventDelegate = GetInstanceOfReportEventDelegate(iocService);
            return new EventSendingOAuth2AccessTokenManager(disposableAuthorization, disposableAuthStorage, doAuthorization, doRefreshAuthorization, publisher,householdIdProvider, reportErrorEventDelegate);
        }

        /// <summary>
        ///   Factory method to create a delegate that refreshes access tokens.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="iocService"/> is <see langword="null" /></exception>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns>Returns an implementation of <see cref="RefreshAccessTokenDelegate" />.</returns>
        protected virtual IAMIntegration.Application.OAuth2AccessTokenManager.RefreshAccessTokenDelegate GetInstanceOfRefreshAccessTokenDelegate(IIoCService iocService)
        {
            IRefreshAccessTokenService dataRefreshService = GetInstanceOfRefreshAccessTokenService(iocService);
            IBootConfigurationSettingsService bootConfigurationSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // Scopes are read from boot configuration on each refresh, not cached here, so
            // configuration changes apply to the next refresh.
            IValueProvider<IEnumerable<string>>? scopesProvider = new ValueProvider<IEnumerable<string>>(async token =>
            {
                var configurationSettings = await bootConfigurationSettingsService.GetBootConfigurationSettings(token).ConfigureAwait(false);
                return configurationSettings.IAMSettings.Scopes;
            }); 
   
            // Only the refresh token from the stored response is sent. Its scopes come from the
            // current configuration, not from the earlier grant.
            return  async (OAuth2AuthorizationSuccessResponse refreshToken, CancellationToken? cancellationToken) =>
            {
                IEnumerable<string> scopes = await scopesProvider.GetValue(cancellationToken).ConfigureAwait(false);
                return await dataRefreshService.ObtainAuthorization(refreshToken.RefreshToken, scopes, cancellationToken).ConfigureAwait(false);
            };
            
        }

        /// <summary>
        /// Factory method, creates an instance of <see cref="IRefreshAccessTokenService"/> 
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="iocService"/> is <see langword="null" /></exception>
        /// <param name="iocService">The Ioc Service.</param>
        /// <returns> An instance of <see cref="IRefreshAccessTokenService"/> </returns>
        protected virtual IRefreshAccessTokenService GetInstanceOfRefreshAccessTokenService(IIoCService iocService)
        {
            IValueProvider<OAuth2Client>? oAuth2ClientProvider = iocService.ResolveToInstance<IValueProvider<OAuth2Client>>();
            // This uses the keyed client, so refresh requests go through the serializer and
            // timeout wrapper.
            IHttpClient httpClient = iocService.ResolveToInstance<IHttpClient>(IAMHttpClientKey);
            // Refresh requests are posted to the token endpoint URI provider.
            IValueProvider<Uri> uriProvider = iocService.ResolveToInstance<IValueProvider<Uri>>(IAMTokenEndpointUriProviderKey);
            return new RefreshAccessTokenService(httpClient,oAuth2ClientProvider, uriProvider);
            
        }

        /// <summary>IAM initializer that obtains tokens with the Authorization Code Grant flow</summary>
        /// <seealso cref="IAMInitializer" />
        public abstract class AuthorizationCodeGrantIAMInitializer : IAMInitializer
        {
            /// <summary>
            ///   Value provider that provides the callback URI for use with Authorization Code Grant flow.
            /// </summary>
            /// <param name="iocService">The IoC service.</param>
            /// <returns></returns>
            protected abstract IValueProvider<Uri, Uri> GetInstanceOfAuthorizationCallbackProvider(IIoCService iocService);

            /// <summary>Initializes a new instance of the <see cref="IAMInitializer" /> class.</summary>
            /// <exception cref="ArgumentNullException"><paramref name="iocService" /> is <see langword="null" />.</exception>
            /// <param name="iocService">An implementation of the <see cref="IIoCService" /> interface.</param>
            public AuthorizationCodeGrantIAMInitializer(IIoCService iocService) : base(iocService)
            {
            }

            /// <summary>
            ///   Factory method to create an instance of <see cref="AuthorizationCodeGrantAuthorizationService" />
            /// </summary>
            /// <exception cref="ArgumentNullException"><paramref name="iocService" /> is <see langword="null" />.</exception>
            /// <param name="iocService">The IoC service.</param>
            /// <returns>A new instance of <see cref="AuthorizationCodeGrantAuthorizationService" />.</returns>
            protected virtual IAuthorizationCodeGrantAuthorizationService
                GetInstanceOfAuthorizationCodeGrantAuthorizationService(IIoCService iocService)
            {
                // This uses the same client provider and keyed HTTP client as refresh, so sign-in
                // and refresh requests are serialized together.
                IValueProvider<OAuth2Client>? oAuth2ClientProvider =
                    iocService.ResolveToInstance<IValueProvider<OAuth2Client>>();
                IHttpClient httpClient = iocService.ResolveToInstance<IHttpClient>(IAMHttpClientKey);
                IValueProvider<Uri> tokenEndpointUriProvider =
                    iocService.ResolveToInstance<IValueProvider<Uri>>(IAMTokenEndpointUriProviderKey);
                // This is the only consumer of the authorization endpoint registration.
                IValueProvider<Uri> authorizationUriProvider =
                    iocService.ResolveToInstance<IValueProvider<Uri>>(IAMAuthorizationEndpointUriProviderKey);
                return new AuthorizationCodeGrantAuthorizationService(httpClient, oAuth2ClientProvider, tokenEndpointUriProvider, authorizationUriProvider);
            }

            
            /// <summary>
            ///   Factory method to create a delegate that provides a valid access token.<br/>
            ///   The delegate from this method will be called when <see cref="AccessTokenManager" /> or
            ///   <see cref="ITokenDecorator" /> attempts to retrieve an access token but there is not one.
            /// </summary>
            /// <exception cref="ArgumentNullException"><paramref name="iocService" /> is <see langword="null" />.</exception>
            /// <param name="iocService">The IoC service.</param>
            /// <returns>An implementation of <see cref="DoAuthorizationDelegate" />.</returns>
            protected override IAMIntegration.Application.OAuth2AccessTokenManager.DoAuthorizationDelegate GetInstanceOfAuthorizationFlowDelegate(IIoCService iocService)
            {
                IAuthorizationCodeGrantAuthorizationService authService = GetInstanceOfAuthorizationCodeGrantAuthorizationService(iocService);
                
                IBootConfigurationSettingsService bootConfigurationSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
                // This scope lookup duplicates the one in the refresh delegate, so both flows
                // request the same configured scopes.
                IValueProvider<IEnumerable<string>>? scopesProvider = new ValueProvider<IEnumerable<string>>(async token =>
                {
                    var configurationSettings = await bootConfigurationSettingsService.GetBootConfigurationSettings(token).ConfigureAwait(false);
                    return configurationSettings.IAMSettings.Scopes;
                });

                // Only the first configured redirect URI is used. First throws
                // InvalidOperationException if RedirectUris is empty, and that exception surfaces
                // when the flow runs, not at startup.
                IValueProvider<Uri>? redirectUriProvider = new ValueProvider<Uri>(async token =>
                {
                    var configurationSettings = await bootConfigurationSettingsService.GetBootConfigurationSettings(token).ConfigureAwait(false);
                    return configurationSettings.IAMSettings.RedirectUris.First();
                });

                // The callback provider is created once, here, when the delegate is built, not
                // each time sign-in runs.
                var authorizationCodeGrantFlow = new AuthorizationCodeGrantFlow(authService, scopesProvider, redirectUriProvider, GetInstanceOfAuthorizationCallbackProvider(iocService));
               
                // The previous error response is ignored. Every call starts a fresh code grant
                // flow.
                return async (OAuth2AuthorizationErrorResponse? previousErrorResponse, CancellationToken? token) =>
                {
                    return await authorizationCodeGrantFlow.GetOAuth2AuthorizationResponse(token);
                };
            }
        }

        /// <summary>
        /// IAM initializer that obtains tokens with the Resource Owner Password Credentials Grant flow.
        /// </summary>
        public abstract class PasswordGrantIAMInitializer : IAMInitializer
        {
            /// <summary>
            ///   Gets the instance of login credentials provider.
            /// </summary>
            /// <param name="iocService">The I o c service.</param>
            /// <returns></returns>
            protected abstract IValueProvider<PasswordGrantFlow.LoginCredentials>
                GetInstanceOfLoginCredentialsProvider(IIoCService iocService);

            /// <summary>Initializes a new instance of the <see cref="PasswordGrantIAMInitializer"/> class.</summary>
            /// <param name="iocService">An implementation of the <see cref="IIoCService"/> interface</param>
            protected PasswordGrantIAMInitializer(IIoCService iocService) : base(iocService)
            {
            }

            /// <summary>
            ///   Factory for <see cref="PasswordGrantAuthorizationService" />
            /// </summary>
            /// <exception cref="ArgumentNullException"><paramref name="iocService" /> is <see langword="null" />.</exception>
            /// <param name="iocService">The IoC service.</param>
            /// <returns>A new instance of <see cref="PasswordGrantAuthorizationService" />.</returns>
            protected virtual IPasswordGrantAuthorizationService
                GetInstanceOfPasswordGrantAuthorizationService(IIoCService iocService)
            {
                IValueProvider<OAuth2Client>? oAuth2ClientProvider =
                    iocService.ResolveToInstance<IValueProvider<OAuth2Client>>();
                // Password grant requests also use the serialized, timeout-wrapped client.
                IHttpClient httpClient = iocService.ResolveToInstance<IHttpClient>(IAMHttpClientKey);
                IValueProvider<Uri> uriProvider =
                    iocService.ResolveToInstance<IValueProvider<Uri>>(IAMTokenEndpointUriProviderKey);

                return new PasswordGrantAuthorizationService(httpClient, oAuth2ClientProvider, uriProvider);
            }
            
            /// <summary>
            ///   Factory method to create a delegate that provides a valid access token.<br/>
            ///   The delegate from this method will be called when <see cref="AccessTokenManager" /> or
            ///   <see cref="ITokenDecorator" /> attempts to retrieve an access token but there is not one.
            /// </summary>
            /// <exception cref="ArgumentNullException"><paramref name="iocService" /> is <see langword="null" />.</exception>
            /// <param name="iocService">The IoC service.</param>
            /// <returns>An implementation of <see cref="DoAuthorizationDelegate" />.</returns>
            protected override IAMIntegration.Application.OAuth2AccessTokenManager.DoAuthorizationDelegate GetInstanceOfAuthorizationFlowDelegate(IIoCService iocService)
            {
                IPasswordGrantAuthorizationService authService = GetInstanceOfPasswordGrantAuthorizationService(iocService);
                // Credentials are fetched through this provider when the flow runs, not read here.
                IValueProvider<PasswordGrantFlow.LoginCredentials>? loginCredentialsProvider = GetInstanceOfLoginCredentialsProvider(iocService);
                
                IBootConfigurationSettingsService bootConfigurationSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
                IValueProvider<IEnumerable<string>>? scopesProvider = new ValueProvider<IEnumerable<string>>(async token =>
                {
                    var configurationSettings = await bootConfigurationSettingsService.GetBootConfigurationSettings(token).ConfigureAwait(false);
                    return configurationSettings.IAMSettings.Scopes;
                });

                var passwordFlow = new PasswordGrantFlow(authService, scopesProvider, loginCredentialsProvider);
                
                // The previous error response is ignored, so a failed password attempt is retried
                // with whatever credentials the provider supplies next.
                return async (OAuth2AuthorizationErrorResponse? previousErrorResponse, CancellationToken? token) =>
                {
                    return await passwordFlow.GetOAuth2AuthorizationResponse(token);
                };
            }
        }
    }
}
