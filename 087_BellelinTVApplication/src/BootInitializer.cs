/*
 * Wires up the boot configuration stack in an IoC container. Initialize registers, in a fixed
 * order, a cache directory provider, the model converter, a boot URI provider, the HTTP client, a
 * client profile information provider and finally the configuration services. Each registration
 * hands the container a factory method rather than an instance, and those factories resolve their
 * own dependencies back from the same container. The HTTP client is built as layers of wrappers
 * around a native client, then passed to a factory with or without a persistent cache, and tracing
 * wrappers are added only for the targets listed in TracingTargets.
 */
using Selberio.Core;
using Bellelin.Core.CircuitBreaker;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Adapters.TaskBased;
using Bellelin.TV.Application.HTTP;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Models;
using Bellelin.TV.BOOT.SDK;
using Bellelin.TV.BOOT.SDK.HTTP;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// The base class for initializing the application for the TV platform.
    /// </summary>
    public abstract class BootInitializer
    {
        #region Constants

        /// <summary>
        /// Resolution name shared by the registration of the subclass-supplied cache directory
        /// provider and its lookup in CreateHttpClient; both must use this key.
        /// </summary>
        private const string BootCacheDirectoryInfoProviderKey = "BootCacheDirectoryInfoProviderKey";

        public const string IoCKeyNameBootUriProvider = "BootUriProvider";
        public const string IoCKeyNameBootPathProvider = "BootPathProvider";
        protected const string IoCKeyNameBootHttpClientName = "BootHttpClient";

        #endregion

        /// <summary>
        /// When true, CreateHttpClient builds the final client with the cache directory provider
        /// and async file storage; an override returning false skips both lookups.
        /// </summary>
        protected virtual bool EnablePersistentCaching { get; } = true;

        #region Constructor

        /// <summary>
        /// Only the container is required. A null tracingTargets is allowed, and every tracing
        /// check uses ?. with == true, so null means no tracing wrappers are added.
        /// </summary>
        public BootInitializer(
            IIoCService iocService,
            IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            this.IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            this.TracingTargets = tracingTargets;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposed for extension purposes.
        /// </summary>
        protected IIoCService IocService { get; }

        protected IReadOnlyList<TracingTarget> TracingTargets { get; }

        #endregion

        #region Initialize

        #region Initialize FsStorageLocation

        /// <summary>
        /// Supplied by subclasses; the result is registered as a singleton under
        /// BootCacheDirectoryInfoProviderKey and is resolved only when persistent caching is
        /// enabled.
        /// </summary>
        protected abstract IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForBootCaching();

        #endregion

        #region Initialize

        /// <summary>
        /// Call once per container. Order matters where one factory resolves another registration:
        /// the configuration service resolves the HttpClient and the boot URI provider, and the
        /// settings service resolves the client profile provider and the converter, all registered
        /// earlier here. Other dependencies, such as the cookie store, the time services, the
        /// network type provider and the trace listener, are not registered here and must already
        /// be in the container when the factories run.
        /// </summary>
        public void Initialize()
        {
            var iocService = this.IocService;

            this.RegisterDirectoryInfoProviderForBootCaching(iocService);

            this.RegisterConverters(iocService);

            this.RegisterUriProvider(iocService);

            this.RegisterHttpClient(iocService);

            this.RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(iocService);

            this.RegisterServices(iocService);
        }

        #endregion

        #region DirectoryInfo FsStorageLocation

        /// <summary>
        /// Passes the abstract method itself as the singleton delegate, so the subclass
        /// implementation is what the container invokes.
        /// </summary>
        private void RegisterDirectoryInfoProviderForBootCaching(IIoCService iocService)
        {
            iocService.RegisterSingleton(
                retrievalDelegate: this.CreateDirectoryInfoProviderForBootCaching,
                resolutionName: BootCacheDirectoryInfoProviderKey
            );
        }

        #endregion

        #region Models

        protected virtual void RegisterConverters(IIoCService iocService)
        {
            // Rest/Xml to Client-side business Models
            RegisterBootModelsToComponentModelConverter(iocService);
        }

        /// <summary>
        /// The converter is registered without a resolution name, so
        /// CreateBootConfigurationSettingsService finds it by its full generic type.
        /// </summary>
        protected virtual void RegisterBootModelsToComponentModelConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return this.CreateBootModelsToComponentModelConverter(iocService);
            });
        }

        IConverter<Tuple<GetConfigurationResult, ClientProfileInformation>, BootConfigurationSettings> CreateBootModelsToComponentModelConverter(IIoCService iocService)
        {
            return new BootModelsToComponentModelConverter();
        }

        #endregion

        #region Services

        /// <summary>
        /// Both services are registered by type only; CreateBootConfigurationSettingsService
        /// resolves the IConfigurationService registered just before it.
        /// </summary>
        protected virtual void RegisterServices(IIoCService iocService)
        {
            // ConfigurationService

            iocService.RegisterSingleton(CreateConfigurationService);

            // BootConfigurationSettingsService

            iocService.RegisterSingleton(CreateBootConfigurationSettingsService);
        }

        /// <summary>
        /// Resolves the HttpClient registered by RegisterHttpClient and the URI provider registered
        /// under IoCKeyNameBootUriProvider, so both registrations must exist when this runs.
        /// </summary>
        IConfigurationService CreateConfigurationService()
        {
            var httpClient = this.IocService.ResolveToInstance<HttpClient>();

            var uriProvider = this.IocService.ResolveToInstance<IValueProvider<Uri>>(BootInitializer.IoCKeyNameBootUriProvider);

            return Factory.CreateConfigurationService(
                httpClient,
                uriProvider);
        }

        protected virtual IBootConfigurationSettingsService CreateBootConfigurationSettingsService()
        {
            var iocService = this.IocService;
            var clientProfileInformationProvider = iocService.ResolveToInstance<IValueProvider<ClientProfileInformation>>();
            var converter = iocService.ResolveToInstance<IConverter<Tuple<GetConfigurationResult, ClientProfileInformation>, BootConfigurationSettings>>();

            // The bridging service receives the configuration service, the profile provider and
            // the converter. The caching service wraps it, and the synchronizing service is the
            // outermost object returned to callers.
            return new SynchronizingBootConfigurationSettingsService(
                 new CachingBootConfigurationSettingsService(
                     new BridgingBootConfigurationSettingsService(
                         iocService.ResolveToInstance<IConfigurationService>(),
                         clientProfileInformationProvider,
                         converter)));
        }

        #endregion

        #endregion

        #region CreateHttpClient

        #region HttpClient

        protected void RegisterHttpClient(IIoCService iocService)
        {
            iocService.RegisterSingleton(this.CreateHttpClient);
        }

        /// <summary>
        /// An override returning null disables the circuit breaker wrapper in
        /// CreateNativeHttpClient. The default breaker starts in the Closed state.
        /// </summary>
        protected virtual ICircuitBreaker CreateCircuitBreakerForOutgoingNetworkTraffic(IIoCService ioc)
        {
            return new NetworkConnectionBasedCircuitBreaker(
                ioc.ResolveToInstance<NetworkInformation.INetworkInformationReadOnlyProvider>(),
                CircuitStatus.Closed);
        }

        /// <summary>
        /// Builds the innermost client: the native client, a circuit breaker around it, and then,
        /// when NativeHttpClient tracing is on, a tracing client as the outer layer.
        /// </summary>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            IHttpClient httpClient = new System_Net_Http_HttpClient_HttpClient();
            var ioc = this.IocService;

            {
                var circuitBreaker = this.CreateCircuitBreakerForOutgoingNetworkTraffic(this.IocService);

                if (circuitBreaker != null)
                {
                    httpClient = new CircuitBreakerBasedUserAgent(httpClient, circuitBreaker);
                }
            }

            /*
             * Tracing
             */
            if (this.TracingTargets?.Contains(TracingTarget.NativeHttpClient) == true)
            {
                Bellelin.Core.Providers.IValueProvider<Int32> getCurrentThreadIdProvider;
                // The thread id provider is optional here: if it is not registered, the tracing
                // client gets null. The trace listener below is resolved without such a fallback.
                try
                {
                    getCurrentThreadIdProvider = ioc.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Int32>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
                }
                catch (ResolutionNotRegisteredException)
                {
                    getCurrentThreadIdProvider = null;
                }

                var traceListener = ioc.ResolveToInstance<ITraceListener>();
                httpClient = new TracingHttpClient(httpClient, getCurrentThreadIdProvider, traceListener, operationIdProvider: null);
            }

            return httpClient;
        }

        /// <summary>
        /// Layers from the inside out are the client from CreateNativeHttpClient, a timeout
        /// wrapper, an optional tracing user agent and the cookie handler. The result goes to the
        /// factory, which adds persistent caching when EnablePersistentCaching is true.
        /// </summary>
        protected virtual HttpClient CreateHttpClient()
        {
            HttpClient httpClient;
            var iocService = this.IocService;

            IHttpClient httpClient_ = this.CreateNativeHttpClient();

            {
                ILogService<TaskTimeoutException> logService;
                // Both timeout dependencies are optional: an unregistered log service or timeout
                // provider becomes null and is passed to the timeout wrapper as null.
                try
                {
                    logService = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
                }
                catch (ResolutionNotRegisteredException)
                {
                    logService = null;
                }

                IValueProvider<TimeSpan> timeoutTimeHttpProvider;
                try
                {
                    timeoutTimeHttpProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
                }
                catch (ResolutionNotRegisteredException)
                {
                    timeoutTimeHttpProvider = null;
                }

                httpClient_ = httpClient_.WrapTimeoutHttpClient(timeoutTimeHttpProvider, logService);
            }

            var cookieStore = iocService.ResolveToInstance<ICookieStore>();

            var timeService = iocService.ResolveToInstance<Bellelin.Core.TimeServices.IReadOnlyTimeService>();

            /*
             * Tracing
             */
            if (this.TracingTargets?.Contains(TracingTarget.NativeHttpClient) == true)
            {
                // The same NativeHttpClient target also added a tracing client inside
                // CreateNativeHttpClient, so with tracing on, both tracing layers are present.
                httpClient_ = this.WrapHTTPClientWithTracingUserAgent(httpClient_);
            }

            // The cookie handler is applied after tracing, which makes it the outermost wrapper
            // handed to the factory.
            httpClient_ = new CookieHandlingUserAgent(
                httpClient_,
                cookieStore,
                timeService);

            var timeService_ = iocService.ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();

            if (!this.EnablePersistentCaching)
            {
                httpClient = Factory.CreateHttpClient(httpClient_, timeService_);
            }
            else
            {
                // Only this branch resolves the cache directory provider and the file storage, so
                // with caching disabled neither needs to be registered.
                var persistencyWorkingDirectoryProvider = iocService.ResolveToInstance<IValueProvider<DirectoryInfo>>(BootCacheDirectoryInfoProviderKey);
                var persistencyStorage = iocService.ResolveToInstance<Selberio.Core.IAsyncFileStorageProvider>();
                httpClient = Factory.CreateHttpClient(httpClient_, persistencyWorkingDirectoryProvider, persistencyStorage, timeService_);
            }

            return httpClient;
        }

        private IHttpClient WrapHTTPClientWithTracingUserAgent(IHttpClient httpClient)
        {
            var logService = this.IocService.ResolveToInstance<ILogService<String>>();

            // The tracing user agent is added only when the resolved log service is not null;
            // otherwise the client is returned unchanged.
            if (logService != null)
            {
                httpClient = WrapHTTPClientWithTracingUserAgent(
                    httpClient,
                    logService);
            }

            return httpClient;
        }

        private IHttpClient WrapHTTPClientWithTracingUserAgent(
            IHttpClient httpClient,
            ILogService<String> logService)
        {
            httpClient = new Bellelin.Core.HTTP1_1.TaskBased.TracingUserAgent(httpClient, logService);

            return httpClient;
        }

        #endregion

        #endregion

        #region Uri

        protected virtual void RegisterUriProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(
                () => this.CreateUriProvider(iocService),
                resolutionName: IoCKeyNameBootUriProvider);
        }

        /// <summary>
        /// Wraps the concrete provider in a tracing provider when either AllInternalValueProviders
        /// or BootUriProvider is listed. Unlike CreateNativeHttpClient, this path resolves the
        /// thread id provider with no fallback.
        /// </summary>
        private IValueProvider<Uri> CreateUriProvider(IIoCService iocService)
        {
            IValueProvider<Uri> uriProvider = this.GetConcreteInstanceOfUriProvider();

            /*
             * Tracing
             */
            if (this.TracingTargets?.Contains(TracingTarget.AllInternalValueProviders) == true
                || this.TracingTargets?.Contains(TracingTarget.BootUriProvider) == true)
            {
                var traceListener = iocService.ResolveToInstance<ITraceListener>();
                var getCurrentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Int32>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
                uriProvider = new Bellelin.Core.Providers.TaskBased.TracingValueProvider<Uri>(uriProvider, getCurrentThreadIdProvider, traceListener, operationIdProvider: null);
            }

            return uriProvider;
        }

        protected virtual IValueProvider<Uri> GetConcreteInstanceOfUriProvider()
        {
            // Each network-specific provider is created at most once, on first use.
            // ExecutionAndPublication lets only one thread run the factory even if several calls
            // race.
            Lazy<IValueProvider<Uri>> lazyInternetProvider = new Lazy<IValueProvider<Uri>>(this.CreateInternetUriProvider, LazyThreadSafetyMode.ExecutionAndPublication);
            Lazy<IValueProvider<Uri>> lazyManagedNetworkProvider = new Lazy<IValueProvider<Uri>>(this.CreateManagedNetworkUriProvider, LazyThreadSafetyMode.ExecutionAndPublication);

            var valueProvider = new ValueProvider<Uri>(
                 async (CancellationToken? cToken) =>
                 {
                     // The network type provider is resolved and queried on every call rather than
                     // once. Each request therefore uses the provider for the current connection
                     // type, Internet or ManagedNetwork, and any other type throws
                     // NotSupportedException.
                     NetworkConnectionType computedNetworkConnectionType = await this.IocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>().GetValue(cToken).ConfigureAwait(false);

                     Uri uri;
                     if (computedNetworkConnectionType == NetworkConnectionType.Internet)
                     {
                         uri = await lazyInternetProvider.Value.GetValue(cToken).ConfigureAwait(false);
                     }
                     else if (computedNetworkConnectionType == NetworkConnectionType.ManagedNetwork)
                     {
                         uri = await lazyManagedNetworkProvider.Value.GetValue(cToken).ConfigureAwait(false);
                     }
                     else
                     {
                         throw new NotSupportedException("Network Type " + computedNetworkConnectionType.Name + " is not supported.");
                     }

                     return uri;
                 });

            return valueProvider;
        }

        protected virtual IValueProvider<Uri> CreateInternetUriProvider()
        {
            return new Providers.BootConfigurationUriProvider(
                this.IocService.ResolveToInstance<IValueProvider<EnvironmentType>>());
        }

        protected virtual IValueProvider<Uri> CreateManagedNetworkUriProvider()
        {
            // Uses the boot URL environment variable when it is set and non-empty; an unset or
            // empty variable falls back to the built-in default. A malformed value makes the Uri
            // constructor throw when this provider is created.
            return new ValueProvider<Uri>(new Uri(System.Environment.GetEnvironmentVariable("BELLELIN_BOOT_URL") is { Length: > 0 } setting ? setting : "https://stbboot.nat.example/bootstrap/"));
        }

        #endregion


        #region NetworkTypeProviderToClientProfileInformationProviderAdapter

        protected virtual void RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(IIoCService iocService)
        {
            iocService.RegisterSingleton(this.GetConcreteInstanceOfNetworkTypeProviderToClientProfileInformationProviderAdapter);
        }

        protected virtual IValueProvider<ClientProfileInformation> GetConcreteInstanceOfNetworkTypeProviderToClientProfileInformationProviderAdapter()
        {
            var iocService = this.IocService;
            var tracingTargets = this.TracingTargets;

            var networkConnectionTypeProvider = iocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>();
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();

            // The adapter is built from the network connection type provider and the system
            // information provider. Its output is the client profile information that
            // CreateBootConfigurationSettingsService resolves.
            IValueProvider<ClientProfileInformation> valueProvider =
                new NetworkConnectionTypeProviderAndSystemInformationProviderToBootIntegrationClientProfileInformationAdapter(networkConnectionTypeProvider, systemInformationProvider);

            /*
             * Tracing
             */
            if (tracingTargets?.Contains(TracingTarget.AllInternalValueProviders) == true
                || tracingTargets?.Contains(TracingTarget.BootClientProfileInformationProvider) == true)
            {
                // Tracing follows the same rule as the URI provider: listing
                // AllInternalValueProviders or BootClientProfileInformationProvider enables it,
                // and the thread id provider again has no fallback.
                var traceListener = iocService.ResolveToInstance<ITraceListener>();
                var getCurrentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Int32>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
                valueProvider = new TracingValueProvider<ClientProfileInformation>(valueProvider, getCurrentThreadIdProvider, traceListener, operationIdProvider: null);
            }

            return valueProvider;
        }

        #endregion
    }
}
