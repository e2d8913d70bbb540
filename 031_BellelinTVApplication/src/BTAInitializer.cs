namespace Bellelin.TV.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.BTA;
    using Bellelin.BTA.Bridge;
    using Bellelin.BTA.Bridge.Commands;
    using Bellelin.BTA.Bridge.Commands.STBRegistration;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Factory;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.FactoryPattern.TaskBased;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Storage;
    using Bellelin.DeviceManagement;
    using Bellelin.TV.Application.Commands;
    using Bellelin.TV.Application.Commands.Authentication;
    using Bellelin.TV.Application.HTTP.XML;
    using Bellelin.TV.Application.Providers;
    using Bellelin.TV.Application.Services;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.BTAIntegration.Providers;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Application.Initializers.Tracing;
    using Error = Bellelin.BTA.Model.Error;
    using IIoCService = Bellelin.Core.InversionOfControl.IIoCService;
    using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
    using NetworkInformationManager = Bellelin.TV.BTAIntegration.NetworkInformationManager;
    using STBRegistrationInfo = Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo;

    /// <summary>
    /// The BTA initializer.
    /// </summary>
    public class BTAInitializer
    {
        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register BTA URI provider. This constant is applied for IoC registration.
        /// </summary>
        public const string BTAUriProvider = "BTAUriProvider";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the BTA HTTP client. This constant is applied for IoC registration.
        /// </summary>
        public const string BTAHttpClient = "BTAHttpClient";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the DRM client update provider. This constant is applied for IoC registration.
        /// </summary>
        public const string DRMClientUpdateProvider = "DRMClientUpdateProvider";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the STB registration command. This constant is applied for IoC registration.
        /// </summary>
        public const string STBRegistrationCommand = "STBRegistrationCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the STB device update command. This constant is applied for IoC registration.
        /// </summary>
        public const string STBDeviceUpdateCommand = "STBDeviceUpdateCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the OTT device update command. This constant is applied for IoC registration.
        /// </summary>
        public const string OTTDeviceUpdateCommand = "OTTDeviceUpdateCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the TV device update command. This constant is applied for IoC registration.
        /// </summary>
        public const string UpdateDeviceCommand = "UpdateDeviceCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the authentication command. This constant is applied for IoC registration.
        /// </summary>
        public const string AuthCommand = "AuthCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the Update Device Registration. This constant is applied for IoC registration.
        /// </summary>
        public const string RegisterCurrentDeviceCommand = "RegisterRegisterCurrentDeviceCommand";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register an offline factory of network type specific request parameters. This constant is applied for
        /// IoC registration.
        /// </summary>
        public const string OfflineNetworkSpecificParametersFactory = "OfflineNetworkSpecificParametersFactory";

        /// <summary>
        /// This constant defines the name of the property that provides access to the service used by consumer apps
        /// to register the DRM client update provider. This constant is applied for IoC registration.
        /// </summary>
        public const string DrmCacheStaleIndicationProvider = "DrmCacheStaleIndicationProvider";

        /// <summary>
        /// Initializes a new instance of <see cref="BTAInitializer"/> type.
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        /// <param name="tracingTargets">The tracing targets.</param>
        public BTAInitializer(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            // Every factory and lazy callback in this class resolves through this container, so a
            // null container is rejected here rather than on the first deferred resolution.
            // The registrations below use the container's IIocService form, which the
            // application's container implements beside IIoCService.
            this.IocService = (iocService ?? throw new ArgumentNullException(nameof(iocService))) as IIocService
                ?? throw new ArgumentException("The container must implement " + nameof(IIocService) + ".", nameof(iocService));
            this.TracingTargets = tracingTargets;
        }

        /// <summary>
        /// Gets the tracing targets.
        /// </summary>
        protected IReadOnlyList<TracingTarget> TracingTargets { get; }

        /// <summary>
        /// Gets the inversion of control service.
        /// </summary>
        protected virtual IIocService IocService { get; }

        /// <summary>
        /// This methods initializes all BTA commands and services.
        /// </summary>
        /// <remarks>
        /// Due to historic reasons it is not possible to initialize BTA using proper dependency injection because
        /// the respective containers do not support resolving of generic types.
        /// </remarks>
        /// <seealso cref="Task"/>
        public virtual Task Initialize()
        {
            // Order matters: several steps resolve registrations made earlier in this list while
            // they run. For example, the request-parameter selectors below resolve
            // IValueProvider<NetworkConnectionType>, so RegisterNetworkConnectionTypeProvider must
            // come before them.
            this.RegisterDeviceInformationProvider(this.IocService);
            this.RegisterBTADocUpdateSTBRegistrationInfoProvider(this.IocService);
            this.RegisterClientTypeProvider(this.IocService);
            this.RegisterNetworkConnectionTypeProvider(this.IocService);
            // Builds its selector eagerly and resolves the network connection type provider
            // registered one line above. Swapping these two lines would make that resolution fail
            // or pick up a different registration.
            this.RegisterNetworkSpecificRequestParametersFactorySelector(this.IocService);
            this.RegisterTaskBasedNetworkSpecificRequestParametersFactorySelector(this.IocService);
            // Registered under OfflineNetworkSpecificParametersFactory, separate from the unkeyed
            // selectors above, so consumers must ask for this key explicitly to get the offline
            // variant.
            this.RegisterTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector(this.IocService);
            this.RegisterDRMClientCapabilitiesProvider(this.IocService);
            this.RegisterClearClientCapabilitiesProvider(this.IocService);
            // Must come before RegisterDRMClientUpdateTaskProvider. The DRM update task resolves
            // this stale flag under the same key, although only lazily, on first use.
            this.RegisterDrmCacheInvalidationProvider(this.IocService);
            this.RegisterDRMClientUpdateTaskProvider(this.IocService);
            this.RegisterSTBRegistrationInfoProvider(this.IocService);
            this.RegisterSTBRegistrationErrorHandlerProvider(this.IocService);
            // Commands are registered before RegisterServices because CreateService resolves
            // STBRegistrationCommand, AuthCommand, UpdateDeviceCommand and
            // RegisterCurrentDeviceCommand by key for every service.
            this.RegisterSTBRegistrationCommand(this.IocService);
            this.RegisterAuthCommand(this.IocService);
            this.RegisterSTBDeviceUpdateCommand(this.IocService);
            this.RegisterOTTDeviceInformationProvider(this.IocService);
            this.RegisterOTTDeviceUpdateCommand(this.IocService);
            // The update device command only resolves the OTT and STB update commands by key when
            // it first runs, so their order relative to this line matters only at execution time.
            this.RegisterUpdateDeviceCommand(this.IocService);
            this.RegisterRegisterCurrentDeviceCommand(this.IocService);
            this.RegisterNetworkInformationManager(this.IocService);
            // The URI provider and the HTTP client provider must be registered before
            // RegisterServices. CreateService resolves both by key for each service it builds.
            this.RegisterUriProvider(this.IocService);
            this.RegisterHttpClientProvider(this.IocService);
            this.RegisterReadOnlyDrmProvider(this.IocService);
            this.RegisterReadOnlyDrmClientCapabilityProvider(this.IocService);
            this.RegisterReadOnlyGeoLocationProvider(this.IocService);
            // The unkeyed IValueProvider<Geolocation> registered here is resolved by
            // CreateService, so it must precede RegisterServices.
            this.RegisterGeoLocationProvider(this.IocService);
            this.RegisterRootCategoriesProvider(this.IocService);
            // Runs last because every service built here pulls in most of the registrations above.
            this.RegisterServices(this.IocService);

            // All registration work is synchronous. The returned task is already complete, and any
            // failure surfaces as an exception thrown by this call rather than as a faulted task.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers BTA client type provider.
        /// </summary>
        /// <param name="iocService">IoC service.</param>
        protected virtual void RegisterClientTypeProvider(IIocService iocService)
        {
            // A null key makes this the default, unnamed IValueProvider<Fc_ClientType>
            // registration.
            this.RegisterClientTypeProvider(iocService, null, this.GetConcreteInstanceOfClientTypeProvider());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="IValueProvider{Fc_ClientType}"/>.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be null or empty.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterClientTypeProvider(IIocService iocService, string key, IValueProvider<Fc_ClientType> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="CachingValueProviderViaDependencyInjection{Fc_ClientType}"/> using
        /// an instance of type <see cref="ClientTypeProvider"/>.
        /// </summary>
        /// <returns>Concrete instance of <see cref="IValueProvider{Fc_ClientType}"/>.</returns>
        protected virtual IValueProvider<Fc_ClientType> GetConcreteInstanceOfClientTypeProvider()
        {
            // The client type lookup is cached, and the stale predicate below decides when the
            // cached task is discarded and the lookup repeated.
            return new CachingValueProviderViaDependencyInjection<Fc_ClientType>
            (
                this.IocService.Resolve<ClientTypeProvider>(null, true),
                this.CreateCacheStaleValueProviderForClientTypeProvider()
            );
        }

        /// <summary>
        /// Creates an instance of type <see cref="IValueProvider{T, TResult}"/> specializing in returning
        /// stale indications of cached <see cref="Fc_ClientType"/> instances according to task completion
        /// statuses.
        /// </summary>
        /// <returns>An instance of type <see cref="IValueProvider{T, TResult}"/> specializing in returning
        /// stale indications of cached <see cref="Fc_ClientType"/> instances.</returns>
        protected virtual Bellelin.Core.Providers.IValueProvider<Task<Fc_ClientType>, bool> CreateCacheStaleValueProviderForClientTypeProvider()
        {
            // A cached task counts as stale only when it is missing, cancelled or faulted. A
            // running or successfully completed task is reused, so a failed lookup is retried on
            // the next request instead of being cached forever.
            return new Bellelin.Core.Providers.ValueProvider<Task<Fc_ClientType>, bool>
            (
                task => task == null || task.IsCanceled || task.IsFaulted
            );
        }

        /// <summary>
        /// Registers services.
        /// </summary>
        /// <param name="iocService">IoC service.</param>
        protected virtual void RegisterServices(IIocService iocService)
        {
            // Order within this list follows the same rule as Initialize. Each service resolves
            // only registrations made before RegisterServices, not other services, with the
            // exceptions noted at the individual methods.
            this.RegisterAccountService(iocService);
            this.RegisterConsentManagementService(iocService);
            this.RegisterUserInformationManagementService(iocService);
            this.RegisterDrmClientRegistrationService(iocService);
            this.RegisterDrmClientRegistrationUpdateService(iocService);
            this.RegisterDeviceRegistrationService(iocService);
            // Resolves the concrete UpdateDeviceRegistrationManager from the container and
            // registers it wrapped in a caching decorator, so consumers of the interface always
            // get the cached wrapper.
            this.RegisterUpdateDeviceRegistrationManager(iocService);
            this.RegisterGlobalDataService(iocService);
            this.RegisterRecordingService(iocService);
            this.RegisterSeriesRecordingService(iocService);
            this.RegisterShowCaseService(iocService);
            this.RegisterSearchService(iocService);
            this.RegisterSuggestionsService(iocService);
            this.RegisterWishListService(iocService);
            this.RegisterEntitlementService(iocService);
            this.RegisterConcurrentStreamCheckingService(iocService);
            this.RegisterHubService(iocService);
            this.RegisterSwimLaneService(iocService);
            this.RegisterCreditsService(iocService);
            this.RegisterRentalService(iocService);
            this.RegisterSTBRegistrationInfoService(iocService);
            // The selector built here resolves the network connection type provider immediately,
            // so that provider must already be registered.
            this.RegisterDeviceManagementServiceComponentSelector(iocService);
            this.RegisterAutoConfigService(iocService);
        }

        /// <summary>
        /// Registers the DRM cache invalidation provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDrmCacheInvalidationProvider(IIocService iocService)
        {
            // The same instance ends up registered under two service types, IValueStorage<bool>
            // and IValueProvider<bool>, both keyed DrmCacheStaleIndicationProvider.
            this.RegisterDrmCacheInvalidationProvider(iocService, DrmCacheStaleIndicationProvider, this.CreateDrmCacheStaleIndicationProvider());
        }

        /// <summary>
        /// Registers the DRM cache invalidation provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterDrmCacheInvalidationProvider(IIocService iocService, string key, IValueStorage<bool> concreteInstance)
        {
            // Registering one instance under both interfaces is what lets the DRM update task
            // write the stale flag through IValueStorage<bool> and read it back through
            // IValueProvider<bool> on the same object. Splitting this into two registrations would
            // break that link.
            iocService.RegisterInstance<IValueStorage<bool>, Bellelin.Core.Providers.IValueProvider<bool>>(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="IValueStorage{bool}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="IValueStorage{bool}"/>.</returns>
        protected virtual IValueStorage<bool> CreateDrmCacheStaleIndicationProvider()
        {
            return new StaleIndicationProvider();
        }

        /// <summary>
        /// Registers the DRM client update task provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDRMClientUpdateTaskProvider(IIocService iocService)
        {
            // Registered under DRMClientUpdateProvider, the key CreateService resolves for the DRM
            // client update task provider.
            this.RegisterDRMClientUpdateTaskProvider(iocService, DRMClientUpdateProvider, this.CreateDRMClientUpdateTaskProvider());
        }

        /// <summary>
        /// Registers the DRM client update task provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterDRMClientUpdateTaskProvider(IIocService iocService, string key, IValueProvider<Task> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="IValueProvider{Task}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="IValueProvider{Task}"/>.</returns>
        protected virtual IValueProvider<Task> CreateDRMClientUpdateTaskProvider()
        {
            // Everything inside this callback, including every container lookup, is deferred until
            // the provider is first asked for a value. Registration therefore does not require the
            // offline account provider or the stale flag to exist yet.
            return new LazyTaskBasedValueProvider<Task>
            (
                () =>
                {
                    // Uses the "OfflineAccountProvider" registration rather than the default
                    // account provider.
                    AccountIdProvider accountIdTaskProvider = new AccountIdProvider(this.IocService.Resolve<IReadOnlyAccountProvider>("OfflineAccountProvider", true));

                    // Adapts the task-based account id lookup to a synchronous provider by
                    // blocking the calling thread until the id is available.
                    // GetAwaiter().GetResult() rethrows the original exception instead of wrapping
                    // it in an AggregateException.
                    Bellelin.Core.Providers.IValueProvider<string> accountIdProvider = new Bellelin.Core.Providers.ValueProvider<string>(() => accountIdTaskProvider.GetValue(null).GetAwaiter().GetResult());

                    // Resolves the writable side of the shared stale flag registered in
                    // RegisterDrmCacheInvalidationProvider.
                    IValueStorage<bool> staleIndicationStorageProvider = this.IocService.Resolve<IValueStorage<bool>>(DrmCacheStaleIndicationProvider, false); 

                    // As these services are volatile, after the cache is invalidated we must ensure the services
                    // are updated before we send a request.
                    Bellelin.Core.Providers.ValueProvider<Task<Error>> taskProvider = new Bellelin.Core.Providers.ValueProvider<Task<Error>>(
                        () =>
                        {
                            // The flag is cleared before the update command starts. If something
                            // marks the cache stale again while the update is still running, that
                            // mark survives and forces another update on the next request.
                            // Clearing it after the command finished would lose that signal.
                            staleIndicationStorageProvider.SetValue(false);

                            // Resolves a new LatestDrmClientRegistrationUpdate through the
                            // container on every cache miss, not once.
                            return this.CreateLatestDrmRegistrationUpdateCommand().Execute();
                        });

                    // Same object as staleIndicationStorageProvider above, read through its
                    // provider interface.
                    Bellelin.Core.Providers.IValueProvider<bool> drmCacheStaleIndicationProvider = this.IocService.Resolve<Bellelin.Core.Providers.IValueProvider<bool>>(DrmCacheStaleIndicationProvider, false);

                    // A cached update counts as stale when it ended with an Error, or when the
                    // shared flag has been set since. Either case makes the next request run the
                    // update again.
                    Bellelin.Core.Providers.ValueProvider<Error, bool> staleIndicationProvider = new Bellelin.Core.Providers.ValueProvider<Error, bool>(error => error != null || drmCacheStaleIndicationProvider.GetValue());

                    // The cache is keyed by account id, so a different account id from
                    // accountIdProvider also leads to a new update task.
                    Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider =
                        new SingleAccountIdAndTaskStatusBasedTaskCache<Error>
                        (
                            accountIdProvider,
                            taskProvider,
                            staleIndicationProvider,
                            false, true, false, true, true, true, true, true, false
                        );

                    // Each GetValue goes through the cache, so callers receive either the cached
                    // update task or a new one, depending on the account id and the stale rules
                    // above.
                    return new ValueProvider<Task>(() => drmClientUpdateTaskProvider.GetValue());
                }
            );
        }

        /// <summary>
        /// Creates an instance of type <see cref="ICommand{Error}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="ICommand{Error}"/>.</returns>
        protected virtual ICommand<Error> CreateLatestDrmRegistrationUpdateCommand()
        {
            // Resolved each time it is called, so each update run gets its own command instance
            // from the container.
            return this.IocService.Resolve<LatestDrmClientRegistrationUpdate>(null, false);
        }

        /// <summary>
        /// Registers the DRM client capabilities provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterDRMClientCapabilitiesProvider(IIocService iocService)
        {
            this.RegisterDRMClientCapabilitiesProvider(iocService, null, this.CreateDRMClientCapabilitiesProvider());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="IValueProvider{IEnumerable{T_DrmClientCapability}}"/>.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be null or empty.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="IValueProvider{IEnumerable{T_DrmClientCapability}}"/>.</param>
        protected virtual void RegisterDRMClientCapabilitiesProvider(IIocService iocService, string key, IValueProvider<IEnumerable<T_DrmClientCapability>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ValueProvider{IEnumerable{T_DrmClientCapability}}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="ValueProvider{IEnumerable{T_DrmClientCapability}}"/>.</returns>
        protected virtual IValueProvider<IEnumerable<T_DrmClientCapability>> CreateDRMClientCapabilitiesProvider()
        {
            // The capability provider is resolved on every request rather than captured at
            // registration time. This works even though
            // RegisterReadOnlyDrmClientCapabilityProvider runs later in Initialize.
            return new ValueProvider<IEnumerable<T_DrmClientCapability>>(token =>
            {
                // task.Result inside the continuation rethrows a fault from
                // GetCurrentDeviceDrmClients wrapped in an AggregateException. The returned task
                // then faults with that wrapper as its inner exception instead of the original
                // error.
                return this.IocService.Resolve<IReadOnlyDrmClientCapabilityProvider>(null, false).GetCurrentDeviceDrmClients().ContinueWith
                (
                    task => task.Result.AsEnumerable()
                );
            });
        }

        /// <summary>
        /// Registers the clear client capabilities provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterClearClientCapabilitiesProvider(IIocService iocService)
        {
            this.RegisterClearClientCapabilitiesProvider(iocService, null, this.CreateClearClientCapabilitiesProvider());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="IValueProvider{IEnumerable{T_ClearClientCapability}}"/>.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be null or empty.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="IValueProvider{IEnumerable{T_ClearClientCapability}}"/>.</param>
        protected virtual void RegisterClearClientCapabilitiesProvider(IIocService iocService, string key, IValueProvider<IEnumerable<T_ClearClientCapability>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ValueProvider{IEnumerable{T_ClearClientCapability}}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="ValueProvider{IEnumerable{T_ClearClientCapability}}"/>.</returns>
        protected virtual IValueProvider<IEnumerable<T_ClearClientCapability>> CreateClearClientCapabilitiesProvider()
        {
            // Same pattern as CreateDRMClientCapabilitiesProvider, but reading the clear client
            // list. It carries the same late resolution and the same fault wrapping through
            // task.Result.
            return new ValueProvider<IEnumerable<T_ClearClientCapability>>(token =>
            {
                return this.IocService.Resolve<IReadOnlyDrmClientCapabilityProvider>(null, false).GetCurrentDeviceClearClients().ContinueWith
                (
                    task => task.Result.AsEnumerable()
                );
            });
        }

        /// <summary>
        /// Registers the STB registration command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSTBRegistrationCommand(IIocService iocService)
        {
            this.RegisterSTBRegistrationCommand(iocService, STBRegistrationCommand, this.CreateSTBRegistrationCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand"/> to register.</param>
        protected virtual void RegisterSTBRegistrationCommand(IIocService iocService, string key, ICommand concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates the ICommand for STB registration.
        /// </summary>
        /// <returns>An instance of <see cref="ICommand"/>.</returns>
        protected virtual ICommand CreateSTBRegistrationCommand()
        {
            // The STBRegistration command is resolved on first execution, not at registration,
            // because it may depend on registrations made later in Initialize.
            return new LazyCommand(() => this.IocService.Resolve<STBRegistration>(null, false));
        }

        /// <summary>
        /// Registers the authentication command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterAuthCommand(IIocService iocService)
        {
            this.RegisterAuthCommand(iocService, AuthCommand, this.CreateAuthCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand{Error}"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand{Error}"/> to register.</param>
        protected virtual void RegisterAuthCommand(IIocService iocService, string key, ICommand<Error> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates the ICommand for Auth.
        /// </summary>
        /// <returns>An instance of <see cref="ICommand{Error}"/>.</returns>
        protected virtual ICommand<Error> CreateAuthCommand()
        {
            // ConnectAuthCommand is resolved lazily for the same reason, so it can depend on
            // services registered in RegisterServices.
            return new LazyCommand<Error>(() => this.IocService.Resolve<ConnectAuthCommand>(null, false));
        }

        /// <summary>
        /// Registers the STB registration info provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSTBRegistrationInfoProvider(IIocService iocService)
        {
            this.RegisterSTBRegistrationInfoProvider(iocService, null, this.CreateSTBRegistrationInfoProvider());
        }

        /// <summary>
        /// The register STBR egistration info provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterSTBRegistrationInfoProvider(IIocService iocService, string key, IValueProvider<STBRegistrationInfo> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ValueProvider{STBRegistrationInfo}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="ValueProvider{STBRegistrationInfo}"/>.</returns>
        protected virtual IValueProvider<STBRegistrationInfo> CreateSTBRegistrationInfoProvider()
        {
            // Always yields null. Consumers of IValueProvider<STBRegistrationInfo> must handle a
            // null value.
            return new ValueProvider<STBRegistrationInfo>(() => null as STBRegistrationInfo);
        }

        /// <summary>
        /// Registers the STB registration error handler provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSTBRegistrationErrorHandlerProvider(IIocService iocService)
        {
            this.RegisterSTBRegistrationErrorHandlerProvider(iocService, null, this.CreateSTBRegistrationErrorHandlerProvider());
        }

        /// <summary>
        /// The register STBR egistration error handler provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterSTBRegistrationErrorHandlerProvider(IIocService iocService, string key, IValueProvider<ISTBRegistrationErrorHandler> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="IValueProvider{STBRegistrationErrorHandler}"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="IValueProvider{STBRegistrationErrorHandler}"/>.</returns>
        protected virtual IValueProvider<ISTBRegistrationErrorHandler> CreateSTBRegistrationErrorHandlerProvider()
        {
            // Passes the method group, so a new error handler is created each time the provider is
            // asked for a value.
            return new ValueProvider<ISTBRegistrationErrorHandler>(this.CreateSTBRegistrationErrorHandler);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ISTBRegistrationErrorHandler"/>.
        /// </summary>
        /// <returns>An instance of type <see cref="ISTBRegistrationErrorHandler"/>.</returns>
        protected virtual ISTBRegistrationErrorHandler CreateSTBRegistrationErrorHandler()
        {
            // Always the null handler from Initializers.BTAInitializer.
            return new Initializers.BTAInitializer.NullSTBRegistrationErrorHandler();
        }

        /// <summary>
        /// Registers the STB device update command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSTBDeviceUpdateCommand(IIocService iocService)
        {
            this.RegisterSTBDeviceUpdateCommand(iocService, STBDeviceUpdateCommand, this.CreateSTBDeviceUpdateCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand"/> to register.</param>
        protected virtual void RegisterSTBDeviceUpdateCommand(IIocService iocService, string key, ICommand concreteInstance)
        {
            // Registers through this.IocService instead of the iocService argument. A container
            // passed in by an override is ignored here.
            this.IocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ICommand"/> that updates data about the STB device.
        /// </summary>
        /// <returns>An instance of type <see cref="ICommand"/>.</returns>
        protected virtual ICommand CreateSTBDeviceUpdateCommand()
        {
            // Wrapping order matters: the caching layer sits outside the lazy one, and
            // LatestSTBDeviceInfoUpdate is only resolved when the command first executes.
            return new CachingCommand(new LazyCommand(() => this.IocService.Resolve<LatestSTBDeviceInfoUpdate>(null, true)));
        }

        /// <summary>
        /// Registers the OTT device information provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterOTTDeviceInformationProvider(IIocService iocService)
        {
            // Registered without a key. CreateOTTDeviceInformationProvider resolves the system
            // information provider on every request.
            this.RegisterOTTDeviceInformationProvider(iocService, null, this.CreateOTTDeviceInformationProvider());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="IValueProvider{OTTDeviceInformation}"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="IValueProvider{OTTDeviceInformation}"/> to register.</param>
        protected virtual void RegisterOTTDeviceInformationProvider(IIocService iocService, string key, IValueProvider<OTTDeviceInformation> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="IValueProvider{OTTDeviceInformation}"/>.
        /// </summary>
        /// <returns>
        /// An instance of type <see cref="IValueProvider{OTTDeviceInformation}"/>.
        /// </returns>
        protected virtual IValueProvider<OTTDeviceInformation> CreateOTTDeviceInformationProvider()
        {
            return new ValueProvider<OTTDeviceInformation>
            (
                async token =>
                {
                    // Resolved per request, so it need not be registered when Initialize runs.
                    IReadOnlySystemInformationProvider systemInformationProvider = this.IocService.Resolve<IReadOnlySystemInformationProvider>(null, false);

                    // The code after this dereferences the result, its SDKVersion and its
                    // AppVersion directly. A null in any of them ends the returned task with a
                    // NullReferenceException.
                    ISystemInformation deviceInformationTask = await systemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);

                    // The device information is copied into both the extended XDeviceInfo block
                    // and the top-level fields. SystemName feeds both FriendlyName and DeviceName.
                    T_XDeviceInfoUpdate x_deviceInfoUpdate = new T_XDeviceInfoUpdate
                    {
                        FriendlyName = deviceInformationTask.SystemName,
                        Manufacturer = deviceInformationTask.Manufacturer,
                        Model = deviceInformationTask.Model,
                        SDKVersion = deviceInformationTask.SDKVersion.ToString()
                    };

                    return new OTTDeviceInformation()
                    {
                        DeviceName = deviceInformationTask.SystemName,
                        SoftwareVersion = deviceInformationTask.AppVersion.ToString(),
                        XDeviceInfo = x_deviceInfoUpdate
                    };
                }
            );
        }

        /// <summary>
        /// Registers the OTT device update command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterOTTDeviceUpdateCommand(IIocService iocService)
        {
            this.RegisterOTTDeviceUpdateCommand(iocService, OTTDeviceUpdateCommand, this.CreateOTTDeviceUpdateCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand"/> to register.</param>
        protected virtual void RegisterOTTDeviceUpdateCommand(IIocService iocService, string key, ICommand concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ICommand"/> that updates data about the OTT device.
        /// </summary>
        /// <returns>An instance of type <see cref="ICommand"/>.</returns>
        protected virtual ICommand CreateOTTDeviceUpdateCommand()
        {
            // Same caching-around-lazy structure as the STB update command;
            // LatestOTTDeviceInformationUpdate is resolved on first execution.
            return new CachingCommand(new LazyCommand(() => this.IocService.Resolve<LatestOTTDeviceInformationUpdate>(null, true)));
        }

        /// <summary>
        /// Registers the update device command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterUpdateDeviceCommand(IIocService iocService)
        {
            this.RegisterUpdateDeviceCommand(iocService, UpdateDeviceCommand, this.CreateUpdateDeviceCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand"/> to register.</param>
        protected virtual void RegisterUpdateDeviceCommand(IIocService iocService, string key, ICommand concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ICommand"/> that updates the device data according to the network connection type.
        /// </summary>
        /// <returns>An instance of type <see cref="ICommand"/>.</returns>
        protected virtual ICommand CreateUpdateDeviceCommand()
        {
            // Builds the selector once, on first use. Until then, neither the network type
            // provider nor the two update commands are resolved.
            return new LazyCommand(new Lazy<ICommand>
                (() =>
                {
                    // Resolved inside the lazy factory, so registration order in Initialize does
                    // not matter for this provider.
                    IValueProvider<NetworkConnectionType> networkConnectionTypeProvider = this.IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, false);

                    // Only Internet and ManagedNetwork have entries. Internet routes to the OTT
                    // update command and ManagedNetwork to the STB one, each looked up by key when
                    // selected.
                    IComponentSelector<ICommand> networkConnectionTypeBasedCommandSelector =
                        new NetworkConnectionTypeBasedComponentSelector<ICommand>(new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<ICommand>>>
                        {
                            {NetworkConnectionType.Internet, token => Task.FromResult(this.IocService.Resolve<ICommand>(OTTDeviceUpdateCommand, false))},
                            {NetworkConnectionType.ManagedNetwork, token => Task.FromResult(this.IocService.Resolve<ICommand>(STBDeviceUpdateCommand, false))}
                        }, networkConnectionTypeProvider);

                    // Each execution asks the selector which command matches the current
                    // connection type, so a change of network between runs switches the command
                    // used.
                    return new ComponentSelectingCommand(networkConnectionTypeBasedCommandSelector);
                }));
        }

        /// <summary>
        /// Registers the register current device command.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterRegisterCurrentDeviceCommand(IIocService iocService)
        {
            this.RegisterRegisterCurrentDeviceCommand(iocService, RegisterCurrentDeviceCommand, this.CreateRegisterCurrentDeviceCommand());
        }

        /// <summary>
        /// Registers the specified instance of type <see cref="ICommand{Boolean}"/> under the specified key.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key. Can be empty or null.</param>
        /// <param name="concreteInstance">A concrete instance of <see cref="ICommand{Boolean}"/> to register.</param>
        protected virtual void RegisterRegisterCurrentDeviceCommand(IIocService iocService, string key, ICommand<bool> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates an instance of type <see cref="ICommand{Boolean}"/> that updates the device registration.
        /// </summary>
        /// <returns>An instance of type <see cref="ICommand{Boolean}"/>.</returns>
        protected virtual ICommand<bool> CreateRegisterCurrentDeviceCommand()
        {
            // RegisterCurrentDeviceCommand is resolved once, on first execution, and the Lazy
            // wrapper reuses that instance afterwards.
            return new LazyCommand<bool>
            (
                new Lazy<ICommand<bool>>(() => this.IocService.Resolve<RegisterCurrentDeviceCommand>(null, false))
            );
        }

        /// <summary>
        /// Registers the root categories provider.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterRootCategoriesProvider(IIocService iocService)
        {
            // Registered by type, so the container builds BootRootCategoriesProvider when it is
            // first resolved.
            this.RegisterRootCategoriesProvider(iocService, null, this.GetConcreteTypesOfIRootCategoriesProvider());
        }

        /// <summary>
        /// Registers the <see cref="IRootCategoriesProvider"/>.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        /// <param name="key">The key under which the service should be registered. Can be empty on null.</param>
        /// <param name="concreteTypes">The concrete types between which the service should be resolved.</param>
        protected virtual void RegisterRootCategoriesProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IRootCategoriesProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types of <see cref="IRootCategoriesProvider"/>.
        /// </summary>
        /// <returns>An array of <see cref="Type"/>.
        /// </returns>
        protected virtual Type[] GetConcreteTypesOfIRootCategoriesProvider()
        {
            return new[] { typeof(BootRootCategoriesProvider) };
        }

        /// <summary>
        /// Registers the account service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterAccountService(IIocService iocService)
        {
            iocService.RegisterInstance<IAccountInfoService>
            (
                this.CreateService<IAccountInfoService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => AccountInfoServiceFactory.CreateService(httpClient, uriProvider, isAdultContentFilteredOutProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );

            // The current account's info, which the account identifier and data collection providers read;
            // nothing else registers 095's provider of it.
            iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<T_AccountInfo>>(() =>
                new Bellelin.TV.BTAIntegration.Providers.BTAAccountInfoProvider(
                    iocService.ResolveToInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>(),
                    iocService.ResolveToInstance<IAccountInfoService>()));

            // This device's registration, which 087's BEP client identifier provider reads; nothing else
            // registers 095's provider of it.
            iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<T_RegisteredDevice2>>(() =>
                new Bellelin.TV.BTAIntegration.Providers.BTARegisteredDeviceProvider(
                    iocService.ResolveToInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>(),
                    iocService.ResolveToInstance<IAccountInfoService>(),
                    iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>()));

            // The streaming resource policy that the channel, browse and subscription services filter by; one
            // 087 adapter serves both forms, and nothing else registers it.
            iocService.RegisterSingleton(() =>
                new Bellelin.TV.Application.Providers.Subscription.StreamingResourcePolicyProviderAdapter(
                    iocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>(),
                    iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"),
                    iocService.ResolveToInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>(),
                    iocService.ResolveToInstance<IAccountInfoService>()));
            iocService.RegisterSingleton<Bellelin.TV.BTAIntegration.Model.IReadOnlyStreamingResourcePolicyProvider>(() =>
                iocService.ResolveToInstance<Bellelin.TV.Application.Providers.Subscription.StreamingResourcePolicyProviderAdapter>());
            iocService.RegisterSingleton<Bellelin.TV.Subscription.API.Model.IStreamingResourcePolicyProvider>(() =>
                iocService.ResolveToInstance<Bellelin.TV.Application.Providers.Subscription.StreamingResourcePolicyProviderAdapter>());
        }

        /// <summary>
        /// Registers the user information management service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterUserInformationManagementService(IIocService iocService)
        {
            iocService.RegisterInstance<IUserInformationManagementService>
            (
                this.CreateService<IUserInformationManagementService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => UserInformationManagementServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the DRM client registration service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterDrmClientRegistrationService(IIocService iocService)
        {
            iocService.RegisterInstance<IDrmClientRegistrationService>
            (
                this.CreateService<IDrmClientRegistrationService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => DrmClientregistrationServiceFactory.CreateService(httpClient, uriProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the device registration service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterDeviceRegistrationService(IIocService iocService)
        {
            // Passes null in place of the DRM client update task provider. The intervening device
            // registration service therefore never receives that provider, even though
            // CreateService resolves it.
            iocService.RegisterInstance<IDeviceRegistrationService>
            (
                this.CreateService<IDeviceRegistrationService>((httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => DeviceRegistrationServiceFactory.CreateService(httpClient, uriProvider, null, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand)),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the global data service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterGlobalDataService(IIocService iocService)
        {
            iocService.RegisterInstance<IGlobalDataService>
            (
                this.CreateService<IGlobalDataService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => GlobalDataServiceFactory.CreateService(httpClient, uriProvider, filterNonDashValueProvider: isNonDashContentFilteredOutProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the recording service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterRecordingService(IIocService iocService)
        {
            iocService.RegisterInstance<IRecordingService>
            (
                this.CreateService<IRecordingService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => RecordingServiceFactory.CreateService(httpClient, uriProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the series recording service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSeriesRecordingService(IIocService iocService)
        {
            iocService.RegisterInstance<ISeriesRecordingService>
            (
                this.CreateService<ISeriesRecordingService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => SeriesRecordingServiceFactory.CreateService(httpClient, uriProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the consent management service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterConsentManagementService(IIocService iocService)
        {
            iocService.RegisterInstance<IConsentManagementService>
            (
                this.CreateService<IConsentManagementService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => ConsentManagementServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the rental service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterRentalService(IIocService iocService)
        {
            iocService.RegisterInstance<IRentalService>
            (
                this.CreateService<IRentalService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => RentalServiceFactory.CreateService(httpClient, uriProvider, filterNonDashValueProvider: isNonDashContentFilteredOutProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the STB registration info service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSTBRegistrationInfoService(IIocService iocService)
        {
            // Like the device registration service, the STB registration service receives null
            // instead of the DRM client update task provider.
            iocService.RegisterInstance<ISTBRegistrationInfoService>
            (
                this.CreateService<ISTBRegistrationInfoService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => STBRegistrationServiceFactory.CreateService(httpClient, uriProvider, null, stbRegistrationCommand, geolocationProvider)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the device management service component selector.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterDeviceManagementServiceComponentSelector(IIocService iocService)
        {
            // Internet resolves the default device management service, while ManagedNetwork
            // resolves the concrete ManagedNetworkDeviceManagementService. Both are resolved per
            // selection, not here.
            NetworkConnectionTypeBasedComponentSelector<TV.Services.DeviceManagementService.IDeviceManagementService> compoenentSelector = 
                new NetworkConnectionTypeBasedComponentSelector<TV.Services.DeviceManagementService.IDeviceManagementService>
                (
                    new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<TV.Services.DeviceManagementService.IDeviceManagementService>>>()
                    {
                        { NetworkConnectionType.Internet, token => Task.FromResult(iocService.Resolve<TV.Services.DeviceManagementService.IDeviceManagementService>(null, false)) },
                        { NetworkConnectionType.ManagedNetwork, token => Task.FromResult<TV.Services.DeviceManagementService.IDeviceManagementService>(iocService.Resolve<BTAIntegration.Services.DeviceManagementService.ManagedNetworkDeviceManagementService>(null, false)) }
                    },
                    iocService.Resolve<IValueProvider<NetworkConnectionType>>(null, false)
                );
            // Registered under the task-based IComponentSelector interface explicitly, so
            // consumers must ask for that interface and not the concrete selector type.
            iocService.RegisterInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<TV.Services.DeviceManagementService.IDeviceManagementService>>(compoenentSelector, null, false);
        }

        /// <summary>
        /// Registers the auto config service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterAutoConfigService(IIocService iocService)
        {
            iocService.RegisterInstance<IAutoConfigService>
            (
                this.CreateService<IAutoConfigService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => AutoConfigServiceFactory.CreateService(httpClient, uriProvider, null, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand)),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the show case service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterShowCaseService(IIocService iocService)
        {
            iocService.RegisterInstance<IShowCaseService>
            (
                this.CreateService<IShowCaseService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => ShowCaseServiceFactory.CreateService(httpClient, uriProvider, filterNonDashValueProvider: isNonDashContentFilteredOutProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the suggestions service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSuggestionsService(IIocService iocService)
        {
            iocService.RegisterInstance<ISuggestionsService>
            (
                this.CreateService<ISuggestionsService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => SuggestionsServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the search service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSearchService(IIocService iocService)
        {
            iocService.RegisterInstance<ISearchService>
            (
                this.CreateService<ISearchService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => SearchServiceFactory.CreateService(httpClient, uriProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the wish list service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterWishListService(IIocService iocService)
        {
            iocService.RegisterInstance<IWishListService>
            (
                this.CreateService<IWishListService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => WishListServiceFactory.CreateService(httpClient, uriProvider, isNonDashContentFilteredOutProvider: isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the entitlement service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterEntitlementService(IIocService iocService)
        {
            iocService.RegisterInstance<IEntitlementService>
            (
                this.CreateService<IEntitlementService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => EntitlementServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the concurrent stream checking service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterConcurrentStreamCheckingService(IIocService iocService)
        {
            iocService.RegisterInstance<IConcurrentStreamCheckingService>
            (
                this.CreateService<IConcurrentStreamCheckingService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => ConcurrentStreamCheckingServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the hub service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterHubService(IIocService iocService)
        {
            iocService.RegisterInstance<INte2HubService>
            (
                this.CreateService<INte2HubService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => Nte2HubServiceFactory.CreateService(httpClient, uriProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the swim lane service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterSwimLaneService(IIocService iocService)
        {
            iocService.RegisterInstance<INte2SwimlaneService>
            (
                this.CreateService<INte2SwimlaneService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => Nte2SwimlanServiceFactory.CreateService(httpClient, uriProvider, filterAdultValueProvider: isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Registers the credits service.
        /// </summary>
        /// <param name="iocService">Inversion of control object.</param>
        protected virtual void RegisterCreditsService(IIocService iocService)
        {
            iocService.RegisterInstance<ICreditsService>
            (
                this.CreateService<ICreditsService>
                (
                    (httpClient, uriProvider, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => CreditsServiceFactory.CreateService(httpClient, uriProvider, drmClientUpdateTaskProvider: drmClientUpdateTaskProvider, stbRegistrationCommand: stbRegistrationCommand, geolocationProvider: geolocationProvider, updateDeviceCommand: updateDeviceCommand, registerCurrentDeviceCommand: registerCurrentDeviceCommand)
                ),
                null,
                false
            );
        }

        /// <summary>
        /// Creates the update device registration manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <returns>An IUpdateDeviceRegistrationManager.</returns>
        protected virtual IUpdateDeviceRegistrationManager CreateUpdateDeviceRegistrationManager(IIocService iocService)
        {
            // The concrete manager is resolved here, so the container must be able to build it
            // before RegisterServices reaches this step.
            return iocService.Resolve<UpdateDeviceRegistrationManager>(null, false);
        }

        /// <summary>
        /// Creates the caching update device registraion manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <returns>An IUpdateDeviceRegistrationManager.</returns>
        protected virtual IUpdateDeviceRegistrationManager CreateCachingUpdateDeviceRegistrationManager(IIocService iocService)
        {
            // Consumers of IUpdateDeviceRegistrationManager get this caching wrapper, never the
            // inner manager directly.
            return new CachingUpdateDeviceRegistrationManager(this.CreateUpdateDeviceRegistrationManager(iocService));
        }

        /// <summary>
        /// Registers the update device registration manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterUpdateDeviceRegistrationManager(IIocService iocService)
        {
            iocService.RegisterInstance<IUpdateDeviceRegistrationManager>(this.CreateCachingUpdateDeviceRegistrationManager(iocService), null, false);
        }

        /// <summary>
        /// Creates the drm client registration update service.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <returns>An IDrmClientRegistrationUpdateService.</returns>
        protected virtual IDrmClientRegistrationUpdateService CreateDrmClientRegistrationUpdateService(IIocService iocService)
        {
            // Resolves through this.IocService, not the iocService argument passed in.
            return IocService.Resolve<DrmClientRegistrationUpdateService>(null, true);
        }

        /// <summary>
        /// Registers the drm client registration update service.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDrmClientRegistrationUpdateService(IIocService iocService)
        {
            iocService.RegisterInstance<IDrmClientRegistrationUpdateService>(this.CreateDrmClientRegistrationUpdateService(iocService), null, false);
        }

        /// <summary>
        /// Creates a service through a factory of the BTA SDK, which builds the service with all its
        /// intervention layers from the BTA HTTP client, the BTA URI provider and the providers and
        /// commands the other CreateService overloads resolve.
        /// </summary>
        /// <typeparam name="TResultType">The type of the service.</typeparam>
        /// <param name="serviceFunction">The factory function.</param>
        /// <returns>A TResultType.</returns>
        protected virtual TResultType CreateService<TResultType>(Func<Bellelin.BTA.SDK.HTTP.HttpClient, IValueProvider<Uri>, IValueProvider<bool>, IValueProvider<bool>, Bellelin.Core.Providers.IValueProvider<Task>, ICommand, IValueProvider<Geolocation>, ICommand, ICommand<bool>, TResultType> serviceFunction)
        {
            IValueProvider<Uri> uriProvider = this.IocService.Resolve<IValueProvider<Uri>>(BTAUriProvider, true);

            // The SDK's HttpClient hands every request to the client chain CreateHttpClient built,
            // which the BTAHttpClient provider gives.
            return this.CreateService<Bellelin.BTA.SDK.HTTP.HttpClient, TResultType>
            (
                (httpClientProvider, baseUriProvider) => new Bellelin.BTA.SDK.HTTP.HttpClient(httpClientProvider.GetValue(null).GetAwaiter().GetResult()),
                (httpClient, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) =>
                    serviceFunction.Invoke
                    (
                        httpClient,
                        uriProvider,
                        isNonDashContentFilteredOutProvider,
                        isAdultContentFilteredOutProvider,
                        // Each DRM handler asks for the current update task.
                        new Bellelin.Core.Providers.ValueProvider<Task>(() => drmClientUpdateTaskProvider.GetValue(null).Unwrap()),
                        stbRegistrationCommand,
                        geolocationProvider,
                        updateDeviceCommand,
                        registerCurrentDeviceCommand
                    )
            );
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <typeparam name="TReturnType">The type of the return type.</typeparam>
        /// <param name="func">The func.</param>
        /// <returns>A TReturnType.</returns>
        protected virtual TReturnType CreateService<TReturnType>(Func<IValueProvider<IHttpClient>, IValueProvider<Uri>, TReturnType> func)
        {
            // Both lookups use the keyed registrations made by RegisterHttpClientProvider and
            // RegisterUriProvider, which Initialize runs before RegisterServices.
            IValueProvider<IHttpClient> httpClientProvider = this.IocService.Resolve<IValueProvider<IHttpClient>>(BTAHttpClient, true);
            IValueProvider<Uri> uriProvider = this.IocService.Resolve<IValueProvider<Uri>>(BTAUriProvider, true);

            // The same HTTP client and URI providers go to every service built this way.
            return func.Invoke(httpClientProvider, uriProvider);
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <typeparam name="TBaseService">The type of the base service.</typeparam>
        /// <typeparam name="TResultType">The type of the result type.</typeparam>
        /// <param name="baseServiceFunction">The base service function.</param>
        /// <param name="resultFunction">The result function.</param>
        /// <returns>A TResultType.</returns>
        protected virtual TResultType CreateService<TBaseService, TResultType>(Func<IValueProvider<IHttpClient>, IValueProvider<Uri>, TBaseService> baseServiceFunction, Func<TBaseService, ICommand, ICommand<Error>, IValueProvider<Geolocation>, ICommand, ICommand<bool>, TResultType> resultFunction)
        {
            // Every narrower overload funnels into the nine-argument version below. All
            // dependencies are resolved there, and this adapter drops the content filter providers
            // and the DRM update task provider before calling resultFunction.
            return this.CreateService(baseServiceFunction, (baseService, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => resultFunction.Invoke(baseService, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand));
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <typeparam name="TBaseService">The type of the base service.</typeparam>
        /// <typeparam name="TResultType">The type of the result type.</typeparam>
        /// <param name="baseServiceFunction">The base service function.</param>
        /// <param name="resultFunction">The result function.</param>
        /// <returns>A TResultType.</returns>
        protected virtual TResultType CreateService<TBaseService, TResultType>(Func<IValueProvider<IHttpClient>, IValueProvider<Uri>, TBaseService> baseServiceFunction, Func<TBaseService, Bellelin.Core.Providers.IValueProvider<Task>, ICommand, ICommand<Error>, IValueProvider<Geolocation>, TResultType> resultFunction)
        {
            // The cast is needed because this overload's resultFunction expects the Core.Providers
            // IValueProvider<Task> rather than the TaskBased one. The cast throws
            // InvalidCastException if the resolved provider does not implement both.
            return this.CreateService(baseServiceFunction, (baseService, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => resultFunction.Invoke(baseService, (Bellelin.Core.Providers.IValueProvider<Task>)drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider));
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <typeparam name="TBaseService">The type of the base service.</typeparam>
        /// <typeparam name="TResultType">The type of the result type.</typeparam>
        /// <param name="baseServiceFunction">The base service function.</param>
        /// <param name="resultFunction">The result function.</param>
        /// <returns>A TResultType.</returns>
        protected virtual TResultType CreateService<TBaseService, TResultType>(Func<IValueProvider<IHttpClient>, IValueProvider<Uri>, TBaseService> baseServiceFunction, Func<TBaseService, IValueProvider<Task>, ICommand, ICommand<Error>, IValueProvider<Geolocation>, ICommand, ICommand<bool>, TResultType> resultFunction)
        {
            // Drops only the two content filter providers.
            return this.CreateService(baseServiceFunction, (baseService, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand) => resultFunction.Invoke(baseService, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand));
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <typeparam name="TBaseService">The type of the base service.</typeparam>
        /// <typeparam name="TResultType">The type of the result type.</typeparam>
        /// <param name="baseServiceFunction">The base service function.</param>
        /// <param name="resultFunction">The result function.</param>
        /// <returns>A TResultType.</returns>
        protected virtual TResultType CreateService<TBaseService, TResultType>(Func<IValueProvider<IHttpClient>, IValueProvider<Uri>, TBaseService> baseServiceFunction, Func<TBaseService, IValueProvider<bool>, IValueProvider<bool>, IValueProvider<Task>, ICommand, ICommand<Error>, IValueProvider<Geolocation>, ICommand, ICommand<bool>, TResultType> resultFunction)
        {
            // Each service gets its own base service instance built from the shared HTTP client
            // and URI providers.
            TBaseService baseService = this.CreateService<TBaseService>(baseServiceFunction);

            // Both filter providers come from "FilterOutNonDashContentProvider" and
            // "FilterOutAdultContentProvider", which this class never registers. They must be in
            // the container before Initialize runs, and they are resolved even when the chosen
            // overload discards them.
            IValueProvider<bool> isNonDashContentFilteredOutProvider = this.IocService.Resolve<IValueProvider<bool>>("FilterOutNonDashContentProvider", true);

            IValueProvider<bool> isAdultContentFilteredOutProvider = this.IocService.Resolve<IValueProvider<bool>>("FilterOutAdultContentProvider", true);

            // Resolved eagerly for every service. The DRM update provider's own work is still
            // deferred by its lazy wrapper.
            IValueProvider<Task> drmClientUpdateTaskProvider = this.IocService.Resolve<IValueProvider<Task>>(DRMClientUpdateProvider, true);

            ICommand stbRegistrationCommand = this.IocService.Resolve<ICommand>(STBRegistrationCommand, true);

            ICommand<Error> authCommand = this.IocService.Resolve<ICommand<Error>>(AuthCommand, true);

            IValueProvider<Geolocation> geolocationProvider = this.IocService.Resolve<IValueProvider<Geolocation>>(null, true);

            ICommand updateDeviceCommand = this.IocService.Resolve<ICommand>(UpdateDeviceCommand, true);

            ICommand<bool> registerCurrentDeviceCommand = this.IocService.Resolve<ICommand<bool>>(RegisterCurrentDeviceCommand, true);

            // Argument order must match the nine-parameter resultFunction signature. Several
            // parameters share a type (two IValueProvider<bool>, two ICommand), so a swap would
            // still compile.
            return resultFunction.Invoke(baseService, isNonDashContentFilteredOutProvider, isAdultContentFilteredOutProvider, drmClientUpdateTaskProvider, stbRegistrationCommand, authCommand, geolocationProvider, updateDeviceCommand, registerCurrentDeviceCommand);
        }

        /// <summary>
        /// Registers the read only drm provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterReadOnlyDrmProvider(IIocService iocService)
        {
            this.RegisterReadOnlyDrmProvider(iocService, null, this.GetConcreteTypesOfIReadOnlyDrmProvider());
        }

        /// <summary>
        /// Registers the read only drm provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterReadOnlyDrmProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton by type, so every consumer shares one ReadOnlyDrmProvider.
            iocService.RegisterSingletonType<IReadOnlyDrmProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete instance of IReadOnlyDrmProvider.
        /// </summary>
        /// <returns>A Type[].</returns>
        protected virtual Type[] GetConcreteTypesOfIReadOnlyDrmProvider()
        {
            return new[] { typeof(ReadOnlyDrmProvider) };
        }

        /// <summary>
        /// Registers the read only drm client capability provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterReadOnlyDrmClientCapabilityProvider(IIocService iocService)
        {
            this.RegisterReadOnlyDrmClientCapabilityProvider(iocService, null, this.GetConcreteTypesOfReadOnlyDrmClientCapabilityProvider());
        }

        /// <summary>
        /// Registers the read only drm client capability provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterReadOnlyDrmClientCapabilityProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // This singleton is what the DRM and clear capability providers resolve on each
            // request.
            iocService.RegisterSingletonType<IReadOnlyDrmClientCapabilityProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete instance of IReadOnlyDrmClientCapabilityProvider.
        /// </summary>
        /// <returns>A Type[].</returns>
        protected virtual Type[] GetConcreteTypesOfReadOnlyDrmClientCapabilityProvider()
        {
            return new[] { typeof(ReadOnlyDrmClientCapabilityProvider) };
        }

        /// <summary>
        /// Registers the read only geo location provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterReadOnlyGeoLocationProvider(IIocService iocService)
        {
            this.RegisterReadOnlyGeoLocationProvider(iocService, null, this.CreateIReadOnlyGeoLocationProvider());
        }

        /// <summary>
        /// Registers the read only geo location provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="instance">The instance.</param>
        protected virtual void RegisterReadOnlyGeoLocationProvider(IIocService iocService, string key, IReadOnlyGeoLocationProvider instance)
        {
            iocService.RegisterInstance(instance, key, true);
        }

        /// <summary>
        /// Creates the i read only geo location provider.
        /// </summary>
        /// <returns>An IReadOnlyGeoLocationProvider.</returns>
        protected virtual IReadOnlyGeoLocationProvider CreateIReadOnlyGeoLocationProvider()
        {
            // Wraps the service-layer geolocation provider. The wrapper is registered both as
            // IReadOnlyGeoLocationProvider here and, as a separate instance, as
            // IValueProvider<Geolocation> below.
            return new BTAReadOnlyGeoLocationProvider(this.IocService.Resolve<TV.Services.GeoLocationService.IReadOnlyGeoLocationProvider>(null, true));
        }

        /// <summary>
        /// Registers the geo location provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterGeoLocationProvider(IIocService iocService)
        {
            this.RegisterGeoLocationProvider(iocService, null, this.CreateIGeoLocationProvider());
        }

        /// <summary>
        /// Registers the geo location provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="instance">The instance.</param>
        protected virtual void RegisterGeoLocationProvider(IIocService iocService, string key, IValueProvider<Geolocation> instance)
        {
            iocService.RegisterInstance(instance, key, true);
        }

        /// <summary>
        /// Creates the i geo location provider.
        /// </summary>
        /// <returns>An IValueProvider.</returns>
        protected virtual IValueProvider<Geolocation> CreateIGeoLocationProvider()
        {
            // A second BTAReadOnlyGeoLocationProvider, distinct from the one in
            // CreateIReadOnlyGeoLocationProvider. The two registrations do not share state.
            return new BTAReadOnlyGeoLocationProvider(this.IocService.Resolve<TV.Services.GeoLocationService.IReadOnlyGeoLocationProvider>(null, true));
        }

        /// <summary>
        /// Registers the http client provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            // Calls the obsolete two-argument overload, so an override of that overload still
            // takes effect here.
            this.RegisterHttpClientProvider(iocService, BTAHttpClient);
        }

        /// <summary>
        /// Registers the http client provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        [Obsolete("2019-02-20 Use the RegisterHttpClientProvider(IIocService iocService) or RegisterHttpClientProvider(IIocService iocService, string key, IValueProvider<IHttpClient> concreteInstance) instead.")]
        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key)
        {
            this.RegisterHttpClientProvider(iocService, key, this.CreateHttpClientProvider());
        }

        /// <summary>
        /// Registers the http client provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key, IValueProvider<IHttpClient> concreteInstance)
        {
            // Unlike the other instance registrations in this class, this one passes false as the
            // last argument.
            iocService.RegisterInstance(concreteInstance, key, false);
        }

        /// <summary>
        /// Creates the http client provider.
        /// </summary>
        /// <returns>An IValueProvider.</returns>
        protected virtual IValueProvider<IHttpClient> CreateHttpClientProvider()
        {
            // The client chain is built once, here, and the provider returns that same instance on
            // every request.
            return new ValueProvider<IHttpClient>(this.CreateHttpClient());
        }

        /// <summary>
        /// Creates the native http client.
        /// </summary>
        /// <returns>An IHttpClient.</returns>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            return this.IocService.Resolve<IHttpClient>(null, false);
        }

        /// <summary>
        /// Creates the http client.
        /// </summary>
        /// <returns>An IHttpClient.</returns>
        protected virtual IHttpClient CreateHttpClient()
        {
            // Each assignment below wraps the previous client, so the last wrapper is outermost. A
            // request passes synchronization, then cache, XML conversion, redirect handling,
            // unregister handling, the BTA user agent and the timeout before reaching the native
            // client.
            IHttpClient httpClient = this.CreateNativeHttpClient();

            ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> timeoutLogService = this.IocService.Resolve<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>(null, false);
            // The timeout duration comes from a provider, so it can change between requests
            // without rebuilding the chain.
            IValueProvider<TimeSpan> httpClientTimeoutProvider = this.IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", false);

            // Innermost wrapper. Because redirects are handled further out, each redirected
            // request goes through the timeout on its own rather than sharing one budget.
            httpClient = httpClient.WrapTimeoutHttpClient(httpClientTimeoutProvider, timeoutLogService);

            Bellelin.Core.HTTP1_1.ICookieStore cookieStore = this.IocService.Resolve<Bellelin.Core.HTTP1_1.ICookieStore>(null, true);

            Bellelin.Core.TimeServices.IReadOnlyTimeService timeService = this.IocService.Resolve<Bellelin.Core.TimeServices.IReadOnlyTimeService>(null, true);

            Bellelin.TV.BTAIntegration.HTTP.IReadOnlySystemService readOnlySystemService = this.CreateSystemService();

            httpClient = new Bellelin.BTA.SDK.HTTP.BTAUserAgent(httpClient);

            // Sits inside the redirect and cache layers, so it sees every individual request,
            // including each redirect hop, but no cache hits.
            httpClient = new Bellelin.TV.BTAIntegration.HTTP.UnregisterCurrentDeviceHandlingUserAgent(httpClient, cookieStore, timeService, readOnlySystemService);

            // Redirects are followed below the cache, so a cached response reflects the final
            // target, not the redirect.
            httpClient = new Bellelin.Core.HTTP1_1.TaskBased.RedirectingUserAgent(httpClient);

            // Conversion runs below the cache, so cached entries already hold converted responses
            // and a cache hit skips conversion.
            httpClient = this.CreateXMLResponseConvertingUserAgent(httpClient);

            // Cache lookup happens after request synchronization and before any network-facing
            // layer.
            httpClient = this.CreateCacheHttpClient(httpClient);

            // Outermost layer, so synchronization also covers requests answered from the cache.
            httpClient = new Bellelin.BTA.SDK.HTTP.BTARequestSynchronizingUserAgent(httpClient);

            return httpClient;
        }

        /// <summary>
        /// Creates the XML response converting user agent.
        /// </summary>
        /// <param name="httpClient">The http client.</param>
        /// <returns>An IHttpClient.</returns>
        protected virtual IHttpClient CreateXMLResponseConvertingUserAgent(IHttpClient httpClient)
        {
            return new XMLResponseConvertingUserAgent(httpClient);
        }

        /// <summary>
        /// Creates the cache http client.
        /// </summary>
        /// <param name="httpClient">The http client.</param>
        /// <returns>An IHttpClient.</returns>
        protected virtual IHttpClient CreateCacheHttpClient(IHttpClient httpClient)
        {
            // The cache layer is built by ObsoleteCreateCacheHttpClient. Overriding this method is
            // the only way to replace it, because that method is private.
            return this.ObsoleteCreateCacheHttpClient(httpClient);
        }

        /// <summary>
        /// Creates the cache http client.
        /// </summary>
        /// <param name="httpClient">The http client.</param>
        /// <returns>An IHttpClient.</returns>
        [Obsolete("Bellelin.Core version 1.2019.4.24002 is the trigger to get rid of this method.")]
        IHttpClient ObsoleteCreateCacheHttpClient(IHttpClient httpClient)
        {
            Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> timeService = this.IocService.Resolve<Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>>>(null, true);

            // Responses are kept in memory and, in the directory CreateCacheDirectoryInfoProvider
            // gives, on the device, as the BTA SDK's own HTTP client keeps them.
            Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.InMemoryCacheStorage inMemoryCache = new Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.InMemoryCacheStorage();
            Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.ICacheStorage cacheStorage = inMemoryCache;
            IValueProvider<System.IO.DirectoryInfo> cacheDirectoryProvider = this.CreateCacheDirectoryInfoProvider();
            if (cacheDirectoryProvider != null)
            {
                Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.PersistentCacheStorage persistentCache = new Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.PersistentCacheStorage(
                    cacheDirectoryProvider, TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(2),
                    this.IocService.Resolve<Selberio.Core.IAsyncFileStorageProvider>(null, true), BTACacheSize);
                cacheStorage = new Bellelin.BTA.SDK.HTTP.BTACachingUserAgent.DispatchingCacheStorage(inMemoryCache, persistentCache);
            }

            httpClient = new Bellelin.BTA.SDK.HTTP.BTACachingUserAgent(cacheStorage, BTACacheSize, httpClient, timeService);

            return httpClient;
        }

        /// <summary>
        /// 20 * 1024 * 1024 bytes, the size the BTA SDK allows its response cache.
        /// </summary>
        private const ulong BTACacheSize = 20 * 1024 * 1024;

        /// <summary>
        /// Creates the provider of the directory the BTA response cache is kept in on the device.
        /// </summary>
        /// <returns>The directory provider, or null to keep the cache in memory only.</returns>
        protected virtual IValueProvider<System.IO.DirectoryInfo> CreateCacheDirectoryInfoProvider()
        {
            return null;
        }

        /// <summary>
        /// Creates the system service.
        /// </summary>
        /// <returns>An IReadOnlySystemService.</returns>
        protected virtual Bellelin.TV.BTAIntegration.HTTP.IReadOnlySystemService CreateSystemService()
        {
            // Supplies the system information the unregister handling layer needs.
            return new ReadOnlySystemService(this.IocService.Resolve<IValueProvider<ISystemInformation>>(null, true));
        }

        /// <summary>
        /// Registers the uri provider.
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        protected virtual void RegisterUriProvider(IIocService iocService)
        {
            this.RegisterUriProvider(iocService, BTAUriProvider, this.GetConcreteTypesOfIUriProvider());
        }

        /// <summary>
        /// Registers the uri provider providing BTA uri with specified key.
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton by type under BTAUriProvider, the key CreateService
            // resolves.
            iocService.RegisterSingletonType<IValueProvider<Uri>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types of the IUriProvider.
        /// </summary>
        /// <returns>
        /// An array of Types.
        /// </returns>
        protected virtual Type[] GetConcreteTypesOfIUriProvider()
        {
            // BTAUriProvider here is the type, not the string constant of the same name.
            return new[] { typeof(BTAUriProvider) };
        }

        /// <summary>
        /// Registers the device information provider.
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        protected virtual void RegisterDeviceInformationProvider(IIocService iocService)
        {
            this.RegisterDeviceInformationProvider(iocService, null, this.GetConcreteTypesOfIDeviceInformationProvider());
        }

        /// <summary>
        /// Registers the device information provider.
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDeviceInformationProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Uses RegisterType rather than RegisterSingletonType, unlike the other type
            // registrations in this class.
            iocService.RegisterType<IDeviceInformationProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types of the IDeviceInformationProvider.
        /// </summary>
        /// <returns>
        /// An array of Types.
        /// </returns>
        protected virtual Type[] GetConcreteTypesOfIDeviceInformationProvider()
        {
            return new[] { typeof(DeviceInformationProvider) };
        }

        /// <summary>
        /// Registers the bta doc update stb registration info provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterBTADocUpdateSTBRegistrationInfoProvider(IIocService iocService)
        {
            this.RegisterBTADocUpdateSTBRegistrationInfoProvider(iocService, null, this.CreateBTADocUpdateSTBRegistrationInfoProvider());
        }

        /// <summary>
        /// Registers the bta doc update stb registration info provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTADocUpdateSTBRegistrationInfoProvider(IIocService iocService, string key, IValueProvider<BTADocUpdateSTBRegistrationInfo> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates the bta doc update stb registration info provider.
        /// </summary>
        /// <returns>An IValueProvider.</returns>
        protected virtual IValueProvider<BTADocUpdateSTBRegistrationInfo> CreateBTADocUpdateSTBRegistrationInfoProvider()
        {
            // Always yields null, like the STB registration info provider.
            return new ValueProvider<BTADocUpdateSTBRegistrationInfo>(() => null as BTADocUpdateSTBRegistrationInfo);
        }

        /// <summary>
        /// Registers the network information manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterNetworkInformationManager(IIocService iocService)
        {
            this.RegisterNetworkInformationManager(iocService, null, this.GetConcreteTypesOfNetworkInformationManager());
        }

        /// <summary>
        /// Registers the network information manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterNetworkInformationManager(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The service type and the concrete type are both NetworkInformationManager, so
            // consumers resolve the class itself.
            iocService.RegisterSingletonType<NetworkInformationManager>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete instance of NetworkInformationManager.
        /// </summary>
        /// <returns>An array of Type.</returns>
        protected virtual Type[] GetConcreteTypesOfNetworkInformationManager()
        {
            return new[] { typeof(NetworkInformationManager) };
        }

        /// <summary>
        /// Registers the network connection type provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterNetworkConnectionTypeProvider(IIocService iocService)
        {
            this.RegisterNetworkConnectionTypeProvider(iocService, null, this.GetConcreteTypesOfNetworkConnectionTypeProvider());
        }

        /// <summary>
        /// Registers the network connection type provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterNetworkConnectionTypeProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Every network-based selector in this class reads this singleton,
            // BTANetworkConnectionTypeProvider by default, to pick its component.
            iocService.RegisterSingletonType<IValueProvider<NetworkConnectionType>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets the concrete instance of IValueProvider{NetworkConnectionType}.
        /// </summary>
        /// <returns>An array of Type.</returns>
        protected virtual Type[] GetConcreteTypesOfNetworkConnectionTypeProvider()
        {
            return new[] { typeof(BTANetworkConnectionTypeProvider) };
        }

        /// <summary>
        /// Registers the network specific request parameters factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterNetworkSpecificRequestParametersFactorySelector(IIocService iocService)
        {
            this.RegisterNetworkSpecificRequestParametersFactorySelector(iocService, null, this.GetConcreteInstanceOfNetworkSpecificRequestParametersFactorySelector());
        }

        /// <summary>
        /// Registers the network specific request parameters factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterNetworkSpecificRequestParametersFactorySelector(IIocService iocService, string key, Bellelin.Core.ComponentSelection.IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Gets the concrete instance of IComponentSelector{IFactory{INetworkTypeSpecificRequestParameters}}.
        /// </summary>
        /// <returns>An IComponentSelector.</returns>
        protected virtual Bellelin.Core.ComponentSelection.IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> GetConcreteInstanceOfNetworkSpecificRequestParametersFactorySelector()
        {
            // Registered under the non-task-based IComponentSelector interface. It uses the same
            // factory methods as the task-based selector below, but resolves the network type
            // provider with true instead of false.
            return new NetworkConnectionTypeBasedComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>(new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<IFactory<INetworkTypeSpecificRequestParameters>>>>
            {
                {NetworkConnectionType.Internet, this.CreateInternetRequestParameterFactory},
                {NetworkConnectionType.ManagedNetwork, this.CreateManagedNetworkRequestParameterFactory}
            }, this.IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, true));
        }

        /// <summary>
        /// Registers the task based network specific request parameters factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterTaskBasedNetworkSpecificRequestParametersFactorySelector(IIocService iocService)
        {
            this.RegisterTaskBasedNetworkSpecificRequestParametersFactorySelector(iocService, null, this.GetConcreteInstanceOfTaskBasedNetworkSpecificRequestParametersFactorySelector());
            // 087's PVR service and broker URL provider take the factory itself: the one this selector picks
            // for the network the device is on.
            iocService.RegisterSingleton(() => iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>().SelectComponent(null).GetAwaiter().GetResult());
        }

        /// <summary>
        /// Registers the task based network specific request parameters factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterTaskBasedNetworkSpecificRequestParametersFactorySelector(IIocService iocService, string key, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates the task based network specific request parameters factory selector.
        /// </summary>
        /// <returns>An IComponentSelector.</returns>
        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> GetConcreteInstanceOfTaskBasedNetworkSpecificRequestParametersFactorySelector()
        {
            // Same mapping as the previous selector, registered under the task-based interface.
            return new NetworkConnectionTypeBasedComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>(new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<IFactory<INetworkTypeSpecificRequestParameters>>>>
            {
                {NetworkConnectionType.Internet, this.CreateInternetRequestParameterFactory},
                {NetworkConnectionType.ManagedNetwork, this.CreateManagedNetworkRequestParameterFactory}
            }, this.IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, false));
        }

        /// <summary>
        /// Creates the temporary internet request parameter factory.
        /// </summary>
        /// <returns>A Task.</returns>
        protected virtual Task<IFactory<INetworkTypeSpecificRequestParameters>> CreateInternetRequestParameterFactory(CancellationToken? cancellationToken)
        {
            // The device and account id providers are resolved on each selection, so later
            // re-registrations of those keys are picked up.
            return Task.FromResult
            (
                (IFactory<INetworkTypeSpecificRequestParameters>)new InternetSpecificRequestParametersFactory(this.IocService.Resolve<IValueProvider<string>>("DeviceIdProvider", true), ToBTAAccountIdProvider(this.IocService.Resolve<IValueProvider<string>>("AccountIdProvider", true)))
            );
        }

        /// <summary>
        /// Creates the temporary managed network request parameters factory.
        /// </summary>
        /// <returns>A Task.</returns>
        protected virtual Task<IFactory<INetworkTypeSpecificRequestParameters>> CreateManagedNetworkRequestParameterFactory(CancellationToken? cancellationToken)
        {
            // Managed networks identify the client by MAC address only, and no account id is
            // involved.
            return Task.FromResult
            (
                (IFactory<INetworkTypeSpecificRequestParameters>)new ManagedNetworkSpecificRequestParametersFactory(this.IocService.Resolve<IValueProvider<string>>("MacAddressProvider", true))
            );
        }

        /// <summary>
        /// Registers the task based network specific request parameters offline factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector(IIocService iocService)
        {
            this.RegisterTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector(iocService, OfflineNetworkSpecificParametersFactory, this.GetConcreteInstanceOfTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector());
        }

        /// <summary>
        /// Registers the task based network specific request parameters offline factory selector.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector(IIocService iocService, string key, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Creates the task based network specific request parameters factory selector.
        /// </summary>
        /// <returns>An IComponentSelector.</returns>
        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> GetConcreteInstanceOfTaskBasedNetworkSpecificRequestParametersOfflineFactorySelector()
        {
            // Only the Internet entry differs from the online selector. Managed networks reuse the
            // online factory because it needs no account.
            return new NetworkConnectionTypeBasedComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>(new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<IFactory<INetworkTypeSpecificRequestParameters>>>>
            {
                {NetworkConnectionType.Internet, this.CreateInternetRequestParameterOfflineFactory},
                {NetworkConnectionType.ManagedNetwork, this.CreateManagedNetworkRequestParameterFactory}
            }, this.IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, false));
        }

        /// <summary>
        /// Creates the temporary internet request parameter factory.
        /// </summary>
        /// <returns>A Task.</returns>
        protected virtual Task<IFactory<INetworkTypeSpecificRequestParameters>> CreateInternetRequestParameterOfflineFactory(CancellationToken? cancellationToken)
        {
            // Uses the offline account provider so the factory works without a signed-in online
            // account. A new AccountIdProvider is created on each selection.
            AccountIdProvider accountIdTaskProvider = new AccountIdProvider(this.IocService.Resolve<IReadOnlyAccountProvider>("OfflineAccountProvider", true));

            return Task.FromResult
            (
                (IFactory<INetworkTypeSpecificRequestParameters>)new AccountNullableInternetSpecificRequestParametersFactory(this.IocService.Resolve<IValueProvider<string>>("DeviceIdProvider", true), ToBTAAccountIdProvider(accountIdTaskProvider))
            );
        }

        /// <summary>
        /// Gives the ids of an account id provider as the BTA ids the request parameter factories
        /// take; no active account gives null.
        /// </summary>
        /// <param name="accountIdProvider">The account id provider.</param>
        /// <returns>The BTA account id provider.</returns>
        private static IValueProvider<T_ID> ToBTAAccountIdProvider(IValueProvider<string> accountIdProvider)
        {
            return new ValueProvider<T_ID>(async token =>
            {
                string accountId = await accountIdProvider.GetValue(token).ConfigureAwait(false);
                return accountId == null ? null : new T_ID(accountId);
            });
        }
    }
}
