/*
 * Wires the authentication stack into the IoC container: Initialize registers URL and URI
 * providers, secure storage, the shared secret, the connect mediator, a layered HTTP client, HMAC
 * encryption, authentication state persistence, the OAuth2 service and finally the authentication
 * manager. Later steps resolve what earlier steps registered, so the order inside Initialize is a
 * precondition; for example, the OAuth2 service needs the keyed HTTP client, and the manager needs
 * the service. Subclasses supply the HMAC service and the shared secret provider, and can replace
 * any step through the virtual hooks.
 */
namespace Bellelin.TV.Application
{
	using Selberio.Core;
	using Selberio.OCRA;
	using Bellelin.Authentication.Connect;
	using Bellelin.Authentication.Connect.TaskBased;
	using Bellelin.AuthenticationManagement.TaskBased;
	using Bellelin.Core;
	using Bellelin.Core.Diagnostics;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.Core.HTTP1_1.TaskBased;
	using Bellelin.Core.Providers;
	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.PublishSubscribePattern.TaskBased;
	using Bellelin.Core.Storage;
	using Bellelin.Core.TaskBased;
	using Bellelin.Core.TimeServices;
	using Bellelin.DeviceManagement;
	using Bellelin.LANLEVIK.Authentication.Connect;
	using Bellelin.TV.Application.Adapters;
	using Bellelin.TV.Application.Application;
	using Bellelin.TV.Application.Authentication;
	using Bellelin.TV.Application.Controllers;
	using Bellelin.TV.Application.Providers;
	using Bellelin.TV.Application.Providers.Interfaces;
	using Bellelin.TV.Application.Services;
	using Bellelin.TV.Application.Services.Authentication;
	using Bellelin.TV.Authentication;
	using Bellelin.TV.ConnectIntegration;
	using Bellelin.TV.ConnectIntegration.TaskBased;
	using System;
	using System.Threading.Tasks;
	using IPublisher = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher;
	using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
	using IUriProvider = Bellelin.Core.IUriProvider;

	public abstract class AuthenticationInitializer
	{
		/// <summary>
		/// Container shared by every registration step; later steps resolve services that earlier
		/// steps put here.
		/// </summary>
		protected readonly IIocService IocService;

		/// <summary>
		/// Key of the layered HTTP client built by CreateHttpClient; the OAuth2 service resolves
		/// the client under this key.
		/// </summary>
		public const string ConnectHttpClientName = "ConnectHttpClient";

		/// <summary>
		/// Inside this class the identifier names this constant, not the provider type of the same
		/// name, which is why GetConcreteTypesOfIUriProvider fully qualifies that type.
		/// </summary>
		public const string AuthenticationUriProvider = "AuthenticationUriProvider";

		/// <summary>
		/// Key under which both the secure value storage and the secure value provider are
		/// registered.
		/// </summary>
		public const string SecureStorageProviderKey = "SecureStorageProvider";

		protected abstract IHMACEncryptionService CreateHMACEncryptionService();

		protected abstract ISharedSecretProvider CreateSharedSecretProvider();

		protected AuthenticationInitializer(IIocService iocService)
		{
			// Fails fast on null, so every later step can use IocService without checking it.
			this.IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		/// <summary>
		/// Every step runs synchronously, so the returned task has already completed; Initialize
		/// does not call RegisterOneGiniToSettings.
		/// </summary>
		public Task Initialize()
		{
			this.RegisterAuthenticationURLStorageAndProvider(this.IocService);

			this.RegisterUriProvider(this.IocService);
			this.RegisterSecureStorageProvider(this.IocService);

			this.RegisterSharedSecretProvider(this.IocService);
			this.RegisterConnectMediator(this.IocService);
			this.RegisterHttpClient(this.IocService);
			this.RegisterHMACEncryptionService(this.IocService);
			this.RegisterAuthenticationStateStorageAndProvider(this.IocService);
			this.RegisterAuthenticateParametersFactory(this.IocService);
			this.RegisterOAuth2AndAuthenticationService(this.IocService);
			this.RegisterAuthenticationManager(this.IocService);

			return Task.FromResult(true);
		}

		internal virtual void RegisterOneGiniToSettings()
		{
			this.RegisterOneGiniToSettings(this.IocService);
		}

		/// <summary>
		/// Each header setting is added only when its key is absent, so values already present in
		/// Settings win; the platform setting is also skipped when the mediator has no
		/// ClientPlatform.
		/// </summary>
		protected virtual void RegisterOneGiniToSettings(IIocService iocService)
		{
			var connectMediatior = iocService.Resolve<IConnectMediator>();

			if (connectMediatior.ClientPlatform != null && !Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppPlatform"))
			{
				Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppPlatform", connectMediatior.ClientPlatform.Name);
			}

			if (!Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppVersion"))
			{
				// ClientVersion and ClientIdentifier are written even if they are null, as long as
				// the key is missing.
				Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppVersion", connectMediatior.ClientVersion);
			}

			if (!Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppIdentifier"))
			{
				Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppIdentifier", connectMediatior.ClientIdentifier);
			}
		}

		protected virtual void RegisterAuthenticationManager(IIocService iocService)
		{
			// Registers under a null key, so a plain Resolve<IAuthenticationManager> returns the
			// synchronized wrapper.
			this.RegisterAuthenticationManager(iocService, null, this.GetConcreteInstanceOfIAuthenticationManager());
		}

		protected virtual void RegisterAuthenticationManager(IIocService iocService, string key, IAuthenticationManager instance)
		{
			iocService.RegisterInstance<IAuthenticationManager>(instance, key, true);
		}

		protected virtual IAuthenticationManager GetConcreteInstanceOfIAuthenticationManager()
		{
			// Innermost is the task-based manager, built from the state provider and storage, the
			// authentication service and the parameter factory registered earlier; the
			// event-sending layer adds the publisher and subscription manager.
			EventSendingAuthenticationManager eventSendingAuthenticationManager = new EventSendingAuthenticationManager(
				new Bellelin.TV.ConnectIntegration.TaskBased.AuthenticationManager(
					this.IocService.Resolve<IReadOnlyAuthenticationStateProvider>(null, true),
					this.IocService.Resolve<IAuthenticationStateStorage>(null, true),
					this.IocService.Resolve<IAuthenticationService>(null, true),
					this.IocService.Resolve<IAuthenticateParametersFactory>(null, true),
					this.IocService.Resolve<IReadOnlySystemInformationProvider>(null, true)
				),
				this.IocService.Resolve<IPublisher>(null, true),
				this.IocService.Resolve<ISubscriptionManager>(null, true)
			);

			// The event-sending layer is also registered under its own type, so code can reach it
			// directly without going through the synchronizing wrapper.
			this.IocService.RegisterInstance<EventSendingAuthenticationManager>(eventSendingAuthenticationManager);
	
			var concreteInstance = new SynchronizedAuthenticationManager(eventSendingAuthenticationManager);

			return concreteInstance;
		}

		protected virtual void RegisterOAuth2AndAuthenticationService(IIocService iocService)
		{
			IUriProvider uriProvider = iocService.Resolve<IUriProvider>(AuthenticationUriProvider, true);

			// The same URI provider instance is passed as both the URI provider and the audience
			// URI provider.
			var audienceUriProvider = uriProvider;

			var httpClient = iocService.Resolve<IHttpClient>(ConnectHttpClientName, true);
			var stateProvider = iocService.Resolve<IReadOnlyAuthenticationStateProvider>(null, true);
			var storage = iocService.Resolve<IAuthenticationStateStorage>(null, true);
			var authenticateParametersFactory = iocService.Resolve<IAuthenticateParametersFactory>(null, true);
			var sharedSecretProvider = iocService.Resolve<ISharedSecretProvider>(null, true);
			// Resolved without throwOnError, unlike the other lookups here.
			var timeDeviationController = iocService.Resolve<TimeDeviationController>();
			// The publisher resolved here is passed to the wrapper in the position after the
			// shared secret provider.
			var dateTimeProvider = iocService.Resolve<IPublisher>(null, true);

			// The wrapper receives the time-deviation check as a delegate and calls it itself, so
			// no controller reference is stored.
			var function = new Func<Task>(timeDeviationController.CheckAcceptableTimeDeviation);
			var concreteInstance = new TimeCorrectingAuthenticationServiceWrapper(uriProvider, audienceUriProvider, httpClient, stateProvider, storage, authenticateParametersFactory, sharedSecretProvider, dateTimeProvider, function);
			// Application must already be registered; its handler is subscribed to
			// CredentialsRequired before the service is published.
			var application = iocService.Resolve<Application.Application>();
			concreteInstance.CredentialsRequired += application.HandleCredentialsRequired;

			// One instance is registered under both IAuthenticationService and IoAuth2Service, so
			// resolving either gives the same object.
			iocService.RegisterInstance<IAuthenticationService, IoAuth2Service>(concreteInstance);
		}

		protected virtual void RegisterAuthenticateParametersFactory(IIocService iocService)
		{
			this.RegisterAuthenticateParametersFactory(iocService, null, this.GetConcreteTypesOfIAuthenticateParametersFactory());
		}

		protected virtual void RegisterAuthenticateParametersFactory(IIocService iocService, string key, params Type[] concreteType)
		{
			// The params types let several parameter factory types be registered under one key.
			iocService.RegisterType(typeof(IAuthenticateParametersFactory), key: key, throwOnError: true, types: concreteType);
		}

		protected virtual Type[] GetConcreteTypesOfIAuthenticateParametersFactory()
		{
			return new Type[] { typeof(AuthenticateParametersFactory) };
		}

		protected virtual void RegisterAuthenticationStateStorageAndProvider(IIocService iocService)
		{
			// The secure adapter serves as both value storage and value provider for the
			// persistence, while the earlier, non-secure settings provider is handed to the
			// migrating wrapper beside it.
			var environmentTypeProvider = iocService.Resolve<Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType>>();
			var preSecureStorageSettingsStorageProv = iocService.Resolve<ISettingsStorageProvider<string, string>>();
            // Calls the create hooks again, so with overriding hooks that build new objects this
            // store is a separate instance from the one registered in
            // RegisterSecureStorageProvider.
            var securesettingsStorageProvider = CreateSecureSettingsStorageProvider();
			var secureSettingsAdapter = new SettingsStorageProviderToValueStorageAndProviderAdapter<string, string>(securesettingsStorageProvider);
			var concreteInstance = new MigratingConnectAuthenticationStatePersistence(
				new ConnectAuthenticationStatePersistence(environmentTypeProvider, secureSettingsAdapter, secureSettingsAdapter),
				preSecureStorageSettingsStorageProv
			);

			// The same object is registered as both the read-only state provider and the state
			// storage, so reads see what writes stored.
			iocService.RegisterInstance<IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage>(concreteInstance);
		}

        [Obsolete("2019-04-18 Override the CreateSecureStorage and CreateSecureProvider instead.")]
        protected virtual ISettingsStorageProvider<string, string> CreateSecureSettingsStorageProvider()
		{
			// The base CreateSecureProvider and CreateSecureStorage return null, so the base
			// adapter wraps whatever those hooks yield.
			return new ValueStorageAndProviderToSettingsStorageProviderAdapter<string, string>(this.CreateSecureProvider(), this.CreateSecureStorage());
		}

		protected virtual void RegisterSecureStorageProvider(IIocService iocService)
		{
			// The adapter is always built; it only becomes the registered storage or provider when
			// the matching create hook returns null.
			var adapter = new SettingsStorageProviderToValueStorageAndProviderAdapter<string, string>(this.CreateSecureSettingsStorageProvider());
			var storage = this.CreateSecureStorage();
			if(storage != null)
			{
				this.RegisterSecureStorage(iocService, SecureStorageProviderKey, storage);
			}
			else
			{
				this.RegisterSecureStorage(iocService, SecureStorageProviderKey, adapter);
			}

			// Storage and provider fall back independently: a subclass may supply one and leave
			// the other to the adapter.
			var provider = this.CreateSecureProvider();
			if(provider != null)
			{
				this.RegisterSecureProvider(iocService, SecureStorageProviderKey, provider);
			}
			else
			{
				this.RegisterSecureProvider(iocService, SecureStorageProviderKey, adapter);
			}
		}

		protected virtual void RegisterSecureStorage(IIocService iocService, string key, IValueStorage<string, string> concreteInstance)
		{
			iocService.RegisterInstance(concreteInstance, key, true);
		}

		protected virtual IValueStorage<string, string> CreateSecureStorage()
		{
			return default;
		}

		protected virtual void RegisterSecureProvider(IIocService iocService, string key, Bellelin.Core.Providers.IValueProvider<string, string> concreteInstance)
		{
			iocService.RegisterInstance(concreteInstance, key, true);
		}

		protected virtual Bellelin.Core.Providers.IValueProvider<string, string> CreateSecureProvider()
		{
			return default;
		}

		protected virtual void RegisterHMACEncryptionService(IIocService iocService)
		{
			var concreteInstance = this.CreateHMACEncryptionService();

			// Also set as the process-wide default on the challenge-response algorithm, so code
			// that never touches the container uses the same service.
			oAuthChallengeResponseAlgorithm.DefaultEncryptionService = concreteInstance;
			iocService.RegisterInstance(concreteInstance);
		}

		protected void RegisterHttpClient(IIocService iocService)
		{
			// Not virtual; subclasses change the key by overriding the two-argument overload.
			this.RegisterHttpClient(iocService, AuthenticationInitializer.ConnectHttpClientName);
		}

		protected virtual void RegisterHttpClient(IIocService iocService, string key)
		{
			iocService.RegisterInstance(this.CreateHttpClient(), key);
		}

		protected virtual IHttpClient CreateNativeHttpClient()
		{
			// Resolves the unkeyed IHttpClient, which must be registered before Initialize; the
			// keyed client built from it does not replace it.
			return this.IocService.Resolve<IHttpClient>();
		}

		protected virtual IHttpClient CreateHttpClient()
		{
			// Layers from the inside out: native client, timeout, connect handling with cookies,
			// request synchronization, then redirects. A request passes through redirect handling
			// first and reaches the native client last.
			IHttpClient userAgent = this.CreateNativeHttpClient();
			ILogService<TaskTimeoutException> logService = this.IocService.Resolve<ILogService<TaskTimeoutException>>();
			// Timeout duration comes from the provider keyed TIMEOUT_TIME_HTTP_PROVIDER and is
			// resolved when the client is built.
			Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> httpLongConnectionTimeoutProvider = this.IocService.Resolve<Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");

			userAgent = userAgent.WrapTimeoutHttpClient(httpLongConnectionTimeoutProvider, logService);
			userAgent = this.CreateConnectHttpClient(userAgent);
			userAgent = this.CreateRequestSynchronizingUserAgent(userAgent);
			userAgent = this.CreateRedirectingUserAgent(userAgent);
			return userAgent;
		}

		protected virtual IHttpClient CreateConnectHttpClient(IHttpClient userAgent)
		{
			// Needs the mediator registered by RegisterConnectMediator, so that step must run
			// before RegisterHttpClient.
			IConnectMediator connectMediator = this.IocService.Resolve<IConnectMediator>();
			ICookieStore cookieStore = this.IocService.Resolve<ICookieStore>();
			IReadOnlyTimeService readOnlyTimeService = this.IocService.Resolve<IReadOnlyTimeService>();

			// The cookie layer sits outside the connect client, so it handles requests before the
			// connect layer does.
			return new ConnectCookieHandlingUserAgent(new ConnectHttpClient(userAgent, connectMediator), cookieStore, readOnlyTimeService);
		}

		protected virtual IHttpClient CreateRequestSynchronizingUserAgent(IHttpClient userAgent)
		{
			// Each call makes a new SynchronizationContexts, so requests are synchronized only
			// within one built client chain.
			SynchronizationContexts synchronizationContexts = new SynchronizationContexts();
			return new LenientRequestSynchronizingUserAgent(userAgent, synchronizationContexts);
		}

		protected virtual IHttpClient CreateRedirectingUserAgent(IHttpClient userAgent)
		{
			return new RedirectingUserAgent(userAgent);
		}

		protected virtual void RegisterConnectMediator(IIocService iocService)
		{
			iocService.RegisterInstance(this.CreateConnectMediator());
		}

		protected virtual IConnectMediator CreateConnectMediator()
		{
			// The fixed ClientIdentifier set here is what RegisterOneGiniToSettings stores as the
			// app identifier setting when that key is missing.
			return new ConnectMediator(this.IocService.Resolve<IReadOnlySystemInformationProvider>()) { ClientIdentifier = "lanlevik_app" };
		}

		protected virtual void RegisterSharedSecretProvider(IIocService iocService)
		{
			iocService.RegisterInstance(this.CreateSharedSecretProvider());
		}

		protected virtual void RegisterUriProvider(IIocService iocService)
		{
			this.RegisterUriProvider(iocService, AuthenticationUriProvider, this.GetConcreteTypesOfIUriProvider());
		}

		protected virtual void RegisterUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
		{
			// Registered as a singleton under the AuthenticationUriProvider key, so every keyed
			// resolve shares one provider.
			iocService.RegisterSingletonType(typeof(IUriProvider), key: key, throwOnError: true, types: concreteTypes);
		}

		protected virtual Type[] GetConcreteTypesOfIUriProvider()
		{
			return new Type[] { typeof(Bellelin.TV.Application.Providers.AuthenticationUriProvider) };
		}

		protected virtual void RegisterAuthenticationURLStorageAndProvider(IIocService iocService)
		{
			// Registers one singleton for both interfaces under a null key, and passes false for
			// throwOnError where the other registrations pass true.
			iocService.RegisterSingletonType<IAuthenticationURLProvider, IAuthenticationURLStorage, AuthenticationURLManager>(null, false);
		}
	}
}
