/*
 * Registers two channel services with the IoC container as singletons: a data-level service built
 * directly from BTA integration parts, and a domain-level service that resolves that data service
 * and wraps it in a stack of decorators. Initialize stores the optional tracing targets first,
 * because the domain factory reads them when it runs. The domain factory always adds URI, policy
 * filtering, caching and synchronizing layers. It adds a tracing layer only when tracing targets
 * are supplied, and a timeout-logging layer only when its optional dependencies are registered.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Channels;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using IUser = Bellelin.TV.DomainModel.IUser;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// ChannelServices initializer.
    /// </summary>
    public class ChannelServicesInitializer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelServicesInitializer"/> class.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="iocService"/> is null.</exception>
        public ChannelServicesInitializer(IIoCService iocService)
        {
            // A null container is rejected here so that both factory methods can resolve from
            // IocService without further checks.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Gets the IoC service.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Gets the tracing targets.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; private set; }

        /// <summary>
        /// Initializes the ChannelServices.
        /// </summary>
        public virtual void Initialize(IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            var iocService = IocService;
            // A null list is allowed and simply turns off the tracing decorator in
            // GetConcreteInstanceOfDomainIChannelService. Calling Initialize again replaces the
            // list that any later factory call will see.
            TracingTargets = tracingTargets;
            // The domain factory resolves the data-level IChannelService, so that registration has
            // to exist before the domain service is first resolved.
            RegisterDataChannelService(iocService);
            RegisterDomainChannelService(iocService);
        }

        /// <summary>
        /// Registers domain channel service with the IoC service.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        protected virtual void RegisterDomainChannelService(IIoCService iocService)
        {
            // The container receives the factory method, not an instance, so the decorator chain
            // below is built by that method and not at this call.
            iocService.RegisterSingleton<IChannelService>(GetConcreteInstanceOfDomainIChannelService);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="DomainModelServices.IChannelService"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="DomainModelServices.IChannelService"/>.</returns>
        protected virtual IChannelService GetConcreteInstanceOfDomainIChannelService()
        {
            // Builds the domain channel service by layering decorators, each taking the previous
            // one as its inner service. The last wrapper applied is the one callers reach first.
            var iocService = IocService;

            IChannelService channelService;
            // Here the data-level service registered by RegisterDataChannelService becomes the
            // innermost source of channel data.
            var channelService_ = iocService.ResolveToInstance<Bellelin.TV.Services.ChannelService.IChannelService>();
            var airingService = iocService.ResolveToInstance<IAiringService>();
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var bootConfigurationSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            var storageRootPathProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            var channelRetentionValueStorage = iocService.ResolveToInstance<IValueStorage<string, string>>();
            var channelDataModelToChannelConverter = iocService.ResolveToInstance<IConverter<IChannelDataModel, IChannel>>();
            var errorDataModelToErrorConverter = iocService.ResolveToInstance<IConverter<DataModel.Error, DomainModel.Error>>();
            // This provider is resolved under the named key, so an unkeyed IValueProvider<string,
            // Uri> registration does not satisfy it.
            var ottUriProvider = iocService.ResolveToInstance<IValueProvider<string, Uri>>("OTTUriProviderKey");
            var readOnlyStreamingResourcePolicyProvider = iocService.ResolveToInstance<IReadOnlyStreamingResourcePolicyProvider>();
            var readOnlyAccountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var readOnlyIsBlockedValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            var readOnlyTimeService = iocService.ResolveToInstance<IReadOnlyTimeService<Task<DateTime>>>();
            var readonlySubscriptionManager = iocService.ResolveToInstance<ISubscriptionManager>();
            var entitlementDiscoveryCapability = iocService.ResolveToInstance<IEntitlementDiscoveryCapability>();
            var valueProviderSystemInformation = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var consumptionContextValueProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

            // The base ChannelService adapts the data service to the domain model using the
            // converters, storage and account inputs resolved above.
            channelService = new ChannelService(channelService_, airingService, userProvider, bootConfigurationSettingsService, storageRootPathProvider, channelRetentionValueStorage,
                channelDataModelToChannelConverter, errorDataModelToErrorConverter, entitlementDiscoveryCapability, readOnlyAccountProvider, valueProviderSystemInformation, consumptionContextValueProvider);
            // The OTT URI provider is passed only to this wrapper, not to the inner
            // ChannelService.
            channelService = new ValueProvidedUriChannelService(channelService, ottUriProvider);
            // The streaming resource policy filter sits inside the cache, so the cache stores
            // results after URI handling and filtering.
            channelService = new StreamingResourcePolicyBasedFilteringChannelService(channelService, readOnlyStreamingResourcePolicyProvider);

            var cachingChannelService = new CachingChannelService(channelService, readOnlyAccountProvider, readOnlyIsBlockedValueProvider, readOnlyTimeService, readonlySubscriptionManager);
            // Synchronizing is applied directly around the cache, so every outer layer reaches the
            // cache only through it.
            channelService = new SynchronizingChannelService(cachingChannelService);

            // Tracing is added only when the list is non-null and contains
            // DomainModelChannelService. Otherwise IOperationTracer is never resolved.
            if (TracingTargets is not null && TracingTargets.Contains(TracingTarget.DomainModelChannelService))
            {
                var operationTracer = iocService.ResolveToInstance<IOperationTracer>();
                channelService = new TracingChannelService(channelService, operationTracer);
            }

            // Only ResolutionNotRegisteredException is treated as optional here, which maps a
            // missing registration to null. Any other resolution error still propagates.
            Bellelin.Core.Diagnostics.ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> logService;
            try
            {
                logService = IocService.ResolveToInstance<Bellelin.Core.Diagnostics.ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
            }
            catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException)
            {
                logService = null;
            }

            IValueProvider<System.TimeSpan> timeoutTimeProvider;
            try
            {
                // The timeout value comes from a provider registered under this key, separate from
                // any timeout key used for HTTP clients.
                timeoutTimeProvider = IocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException)
            {
                timeoutTimeProvider = null;
            }
            // Both optional parts are needed. If either one is missing, the chain is returned
            // without timeout logging.
            if (logService is object && timeoutTimeProvider is object)
            {
                // As the outermost layer, the timeout wrapper covers the time spent in every
                // decorator beneath it, including tracing when that layer is present.
                channelService = new TimeoutLoggingChannelService(channelService, timeoutTimeProvider, logService);
            }

            return channelService;
        }

        /// <summary>
        /// Registers data channel service with the IoC service.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        protected virtual void RegisterDataChannelService(IIoCService iocService)
        {
            // The data-level registration uses the same factory-delegate pattern as the domain
            // registration.
            iocService.RegisterSingleton<Bellelin.TV.Services.ChannelService.IChannelService>(
                GetConcreteInstanceOfDataIChannelService);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="Bellelin.TV.Services.ChannelService.IChannelService"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="Bellelin.TV.Services.ChannelService.IChannelService"/>.</returns>
        protected virtual Bellelin.TV.Services.ChannelService.IChannelService GetConcreteInstanceOfDataIChannelService()
        {
            // Builds the BTA integration channel service with no decorators. Every dependency must
            // already be registered in the container.
            var iocService = IocService;

            var requestParametersFactorySelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            var accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
            // The active server provider is keyed by ServerType and returns a Server, which lets
            // the data service ask for the server of a given type.
            var activeServerProvider = iocService.ResolveToInstance<IValueProvider<ServerType, Server>>();
            var configurationService = iocService.ResolveToInstance<BTAIntegration.Services.ConfigurationService.IConfigurationService>();
            var clientProfileProvider = iocService.ResolveToInstance<IValueProvider<ClientProfile>>();
            // The constructor order differs from the order of the resolutions above:
            // clientProfileProvider is passed before configurationService.
            var channelService = new BTAIntegration.Services.ChannelService.ChannelService(requestParametersFactorySelector, globalDataService, accountInfoService, activeServerProvider, clientProfileProvider, configurationService);
            return channelService;
        }
    }
}
