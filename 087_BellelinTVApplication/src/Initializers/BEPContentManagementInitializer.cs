/*
 * Registers a dynamic content retrieval service as a singleton in the IoC container. Initialize is
 * the entry point and calls RegisterContentRetrievalService. The registered factory resolves
 * eleven dependencies from the same container and hands them to ServiceFactory.CreateService. Both
 * public methods are virtual, so a subclass can add to or replace these registrations.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BEPContentManagement;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TVReplay.API;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Initializers
{
    /// <summary>
    /// Represents the implementation of an extendable <see cref="BEPContentManagementInitializer"/>.
    /// </summary>
    public class BEPContentManagementInitializer
    {
        /// <summary>
        /// Registers the additional dependencies.
        /// </summary>
        /// <param name="iocService">The IoCService.</param>
        public virtual void Initialize(IIoCService iocService)
        {
            // An override of Initialize that does not call the base method loses this
            // registration.
            RegisterContentRetrievalService(iocService);
        }

        /// <summary>
        /// Registers the content retrieval service.
        /// </summary>
        /// <param name="iocService">The IOCService.</param>
        public virtual void RegisterContentRetrievalService(IIoCService iocService)
        {
            // The lambda captures iocService, so the dependencies are resolved from this container
            // when the factory runs, not when it is registered.
            iocService.RegisterSingleton(() =>
            {
                return CreateInstanceOfContentRetrievalService(iocService);
            });
        }

        /// <summary>
        /// This method is private and not virtual, so a subclass that needs to change how the
        /// service is built must override RegisterContentRetrievalService instead.
        /// </summary>
        private IDynamicContentRetrievalService CreateInstanceOfContentRetrievalService(IIoCService iocService)
        {
            var nte2HubService = iocService.ResolveToInstance<INte2HubService>();
            var nte2SwimlaneService = iocService.ResolveToInstance<INte2SwimlaneService>();
            var globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            // This provider is resolved by the name "AccountIdAndDeviceIdProvider", so it must be
            // registered under exactly that name.
            var accountIdAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");
            var clientTypeProvider = iocService.ResolveToInstance<IValueProvider<Fc_ClientType>>();
            var imageQualityServerEnumProvider = iocService.ResolveToInstance<IValueProvider<ImageQualityServerEnum>>();
            var segmentsProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            var entitlementDiscoveryCapability = iocService.ResolveToInstance<IEntitlementDiscoveryCapability>();
            var accountIdentifierProvider = iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>();
            var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();
            var consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

            // The order of these arguments differs from the order the dependencies were resolved
            // above, and it must match the parameter list of CreateService.
            return ServiceFactory.CreateService(nte2HubService, nte2SwimlaneService, globalDataService,
                entitlementDiscoveryCapability, accountIdAndDeviceIdProvider, clientTypeProvider,
                imageQualityServerEnumProvider, segmentsProvider, consumptionContextProvider,
                accountIdentifierProvider, clientIdentifierProvider);
        }
    }
}
