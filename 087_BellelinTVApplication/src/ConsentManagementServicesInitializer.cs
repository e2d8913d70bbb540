/*
 * Registers two consent-management services as container singletons, each built by a factory
 * method on this class. One is a data-layer service that combines the bridge consent service with
 * a selector of request-parameter factories for the network type. The other is a domain-layer
 * service that wraps that data-layer service together with a converter between domain and data
 * consent models. Initialize registers the data service first, and the domain factory resolves it
 * back from the container.
 */
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application
{
    public class ConsentManagementServicesInitializer
    {
        protected virtual IIoCService IocService { get; }

        public ConsentManagementServicesInitializer(IIoCService iocService)
        {
            // Rejecting null here means every later registration and factory call can use the
            // container without checking it.
            IocService = iocService ?? throw new System.ArgumentNullException(nameof(iocService));
        }

        public virtual void Initialize()
        {
            IIoCService iocService = IocService;
            // The domain factory resolves this data-layer interface, so it is registered before
            // the domain service that depends on it.
            RegisterDataConsentManagementService(iocService);
            RegisterDomainConsentManagementService(iocService);
        }

        protected virtual void RegisterDomainConsentManagementService(IIoCService iocService)
        {
            // The factory is passed as a method group, so it reads the IocService property rather
            // than this parameter.
            iocService.RegisterSingleton<IConsentManagementService>(GetConcreteInstanceOfDomainIConsentManagementService);
        }

        protected virtual IConsentManagementService GetConcreteInstanceOfDomainIConsentManagementService()
        {
            IIoCService iocService = IocService;

            // This resolves the data-layer service that RegisterDataConsentManagementService
            // registered, not the domain interface this method returns.
            var dataModelConsentManagementService = iocService.ResolveToInstance<Bellelin.TV.Services.ConsentManagementService.IConsentManagementService>();
            var converter = iocService.ResolveToInstance<IConverter<IConsent, IConsentDataModel>>();

            return new Bellelin.TV.DomainModelServices.ConsentManagementService(dataModelConsentManagementService, converter);
        }

        protected virtual void RegisterDataConsentManagementService(IIoCService iocService)
        {
            iocService.RegisterSingleton<Bellelin.TV.Services.ConsentManagementService.IConsentManagementService>(GetConcreteInstanceOfDataConsentManagementService);
        }

        protected virtual Bellelin.TV.Services.ConsentManagementService.IConsentManagementService
            GetConcreteInstanceOfDataConsentManagementService()
        {
            IIoCService iocService = IocService;

            // Both dependencies are resolved from the container each time this factory runs, so
            // they must already be registered there.
            IComponentSelector<IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>  networkTypeSpecificBtaRequestParametersFactory =
                iocService.ResolveToInstance<IComponentSelector<IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            Bellelin.BTA.Bridge.Services.TaskBased.IConsentManagementService btaConsentManagementService = 
                iocService.ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.IConsentManagementService>();

            return new Bellelin.TV.BTAIntegration.Services.ConsentManagementService
                .ConsentManagementService(networkTypeSpecificBtaRequestParametersFactory, 
                    btaConsentManagementService);
        }
    }
}
