/*
 * Registers three services in the IoC container: a data-level subscription service, a domain-level
 * subscription service and a package service, each through a factory method that resolves its
 * dependencies from the same container. The domain service's factory resolves the data-level
 * ISubscriptionService, so that registration has to exist before the domain service is resolved.
 * The domain service is built as a chain of wrappers: the base service, then a caching layer, then
 * optional tracing and timeout-logging layers. Initialize stores the tracing targets first,
 * because the domain factory reads them when it runs.
 */
namespace Bellelin.TV.Application
{
    using System.Collections.Generic;
    using System.Linq;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.TV.Application.Initializers.Tracing;
    using Bellelin.TV.BTAIntegration.Services.PackageService;
    using Bellelin.TV.Subscription.API;
    using Bellelin.TV.Subscription.Implementation.TaskBased;
    using BridgeServices = Bellelin.BTA.Bridge.Services;
    using Core = Bellelin.Core;

    /// <summary>
    /// The subscription services initializer
    /// </summary>
    public class SubscriptionServicesInitializer
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SubscriptionServicesInitializer" /> class.
        /// </summary>
        /// <param name="iocService">The service register/resolver.</param>
        public SubscriptionServicesInitializer(IIoCService iocService)
        {
            // A null container throws here, so every factory below can use IocService without a
            // null check.
            this.IocService = iocService ?? throw new System.ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Gets the service register/resolver.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        /// <summary>
        ///     Specifies which components need tracing from domain model level down.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; private set; }

        /// <summary>
        /// Initializes the specified tracing targets.
        /// </summary>
        /// <param name="tracingTargets">The tracing targets.</param>
        public virtual void Initialize(
            IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            // Stored before any registration; GetConcreteInstanceOfDomainISubscriptionService
            // reads this property when the container calls it, not at registration time.
            TracingTargets = tracingTargets;

            // use own variable so lambda's don't capture 'this'.
            IIoCService iocService = this.IocService;

            // The data service is registered first because the domain service factory resolves it
            // by its interface.
            this.RegisterDataSubscriptionService(iocService);
            this.RegisterDomainSubscriptionService(iocService);
            this.RegisterPackageService(iocService);
        }

        /// <summary>
        /// Registers the package service to the IOC container.
        /// </summary>
        /// <param name="iocService">The IIoCService.</param>
        protected virtual void RegisterPackageService(IIoCService iocService)
        {
            // The method group is passed as the factory, so the dependencies below are resolved
            // when the container invokes it, not here.
            iocService.RegisterSingleton(this.GetConcreteInstanceOfIPackageService);
        }

        /// <summary>
        /// Gets an instance of the <see cref="IPackageService" />.
        /// </summary>
        /// <returns>
        /// <see cref="IPackageService" />.
        /// </returns>
        protected virtual IPackageService GetConcreteInstanceOfIPackageService()
        {
            // Reads the container from the property instead of a captured parameter, so a subclass
            // overriding IocService supplies the resolver.
            var iocService = this.IocService;

            var requestParametersFactory = iocService.ResolveToInstance<Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var accountInfoService = iocService.ResolveToInstance<BridgeServices.TaskBased.IAccountInfoService>();
            var globalDataService = iocService.ResolveToInstance<BridgeServices.TaskBased.IGlobalDataService>();
            var timeService = iocService.ResolveToInstance<Core.Time.TaskBased.ITimeService>();

            var languagesProvider = iocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<IEnumerable<TV.VODCatalog.API.Language>>>();
            // Unlike the other resolutions, this asks for the read-only policy provider type from
            // the BTA integration model.
            var streamingResourcePolicyProvider = iocService.ResolveToInstance<TV.BTAIntegration.Model.IReadOnlyStreamingResourcePolicyProvider>();

            return new PackageService(requestParametersFactory,
                                      accountInfoService,
                                      globalDataService,
                                      timeService,
                                      languagesProvider,
                                      streamingResourcePolicyProvider);
        }

        /// <summary>
        /// Registers the subscription service tot the IOC container.
        /// </summary>
        /// <param name="iocService">The IIoCService.</param>
        protected virtual void RegisterDataSubscriptionService(IIoCService iocService)
        {
            // Registered under TV.Services.SubscriptionService.ISubscriptionService, the same type
            // the domain factory resolves as its data source.
            iocService.RegisterSingleton(this.GetConcreteInstanceOfDataISubscriptionService);
        }

        /// <summary>
        /// Gets a concrete instance of the <see cref="TV.Services.SubscriptionService.ISubscriptionService" />.
        /// </summary>
        /// <returns>
        /// Should not be null.
        /// </returns>
        protected virtual TV.Services.SubscriptionService.ISubscriptionService GetConcreteInstanceOfDataISubscriptionService()
        {
            var iocService = this.IocService;

            var requestParametersFactory = iocService.ResolveToInstance<Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var accountInfoService = iocService.ResolveToInstance<BridgeServices.TaskBased.IAccountInfoService>();
            var globalDataService = iocService.ResolveToInstance<BridgeServices.TaskBased.IGlobalDataService>();
            var catalogService = iocService.ResolveToInstance<TV.Services.CatalogService.ICatalogService>();

            // Fully qualified because the namespace also imports
            // Subscription.Implementation.TaskBased, which has its own SubscriptionService type.
            return new TV.BTAIntegration.Services.SubscriptionService.SubscriptionService(requestParametersFactory,
                                                                                          accountInfoService,
                                                                                          globalDataService,
                                                                                          catalogService);
        }

        /// <summary>
        /// Registers the domain subscription service to the IOC container.
        /// </summary>
        /// <param name="iocService">The IIoCService.</param>
        protected virtual void RegisterDomainSubscriptionService(IIoCService iocService)
        {
            iocService.RegisterSingleton(this.GetConcreteInstanceOfDomainISubscriptionService);
        }

        /// <summary>
        /// Gets a concrete instance of the <see cref="TV.DomainModelServices.ISubscriptionService" />.
        /// </summary>
        /// <returns>
        /// Should not be null.
        /// </returns>
        protected virtual TV.DomainModelServices.ISubscriptionService GetConcreteInstanceOfDomainISubscriptionService()
        {
            var iocService = this.IocService;

            // Resolves the data-level service registered by RegisterDataSubscriptionService; the
            // domain service delegates its data access to it.
            var dataSubscriptionService = iocService.ResolveToInstance<TV.Services.SubscriptionService.ISubscriptionService>();
            var applicationsConverter = iocService.ResolveToInstance<Core.Conversion.IConverter<ICollection<TV.DataModel.ISubscription>,
                                                                                                ICollection<Bellelin.TV.DomainModel.ISubscription>>>();
            var featureSubscriptionConverter = iocService.ResolveToInstance<Core.Conversion.IConverter<TV.DataModel.IFeatureSubscription, TV.DomainModel.IFeatureSubscription>>();
            // This converter goes the other way, from domain account to data account, presumably
            // for passing account arguments down to the data service.
            var accountConverter = iocService.ResolveToInstance<Core.Conversion.IConverter<DomainModel.IAccount, TV.DataModel.IAccount>>();

            TV.DomainModelServices.ISubscriptionService service = new TV.DomainModelServices.SubscriptionService(dataSubscriptionService,
                                                                                                                 applicationsConverter,
                                                                                                                 featureSubscriptionConverter,
                                                                                                                 accountConverter);

            // Caching wraps the base service directly, so any tracing or timeout wrapper added
            // below sits outside the cache and also sees calls the cache answers.
            service = new TV.DomainModelServices.CachingSubscriptionService(service);

            // A null TracingTargets (the default when Initialize gets no argument) makes the
            // null-conditional yield null, and ?? false turns that into no tracing. For example,
            // Initialize(new[] { TracingTarget.DomainModelSubscriptionService }) adds the tracer,
            // while Initialize() does not.
            if (TracingTargets?.Contains(TracingTarget.DomainModelSubscriptionService) ?? false)
            {
                // The operation tracer is resolved only when tracing is requested, so it need not
                // be registered otherwise.
                var operationTracer = iocService.ResolveToInstance<TV.Core.Diagnostics.TaskBased.IOperationTracer>();
                service = new TV.DomainModelServices.TracingSubscriptionService(service, operationTracer);
            }

            // The log service is optional: an unregistered type is caught and turned into null
            // instead of failing the whole resolution.
            Core.Diagnostics.ILogService<Core.TaskBased.TaskTimeoutException> logService;
            try
            {
                logService = iocService.ResolveToInstance<Core.Diagnostics.ILogService<Core.TaskBased.TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                // Only ResolutionNotRegisteredException is caught; any other failure while
                // creating the log service still propagates.
                logService = null;
            }

            Core.Providers.TaskBased.IValueProvider<System.TimeSpan> timeoutTime;
            try
            {
                // Resolved by this name key, so it must be registered under exactly this name; an
                // unnamed TimeSpan provider is not picked up.
                timeoutTime = iocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<System.TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutTime = null;
            }

            // The timeout-logging wrapper needs both dependencies; if either is missing the
            // service is returned without it and no error is raised.
            if (logService != null && timeoutTime != null)
            {
                // Outermost layer when present, so a timeout measured here covers tracing, caching
                // and the underlying data calls.
                service = new TV.DomainModelServices.TimeoutLoggingSubscriptionService(service, timeoutTime, logService);
            }

            // The returned object is the outermost wrapper: base, then caching, then tracing if
            // requested, then timeout logging if both its dependencies resolved.
            return service;
        }
    }
}
