/*
 * Registers the two consent-management services as singletons in the injected IoC service. The
 * data-layer interface is bound to the BTA integration implementation first, and the domain
 * interface is then bound to the domain-model implementation. Each registration is split into
 * three virtual steps: a parameterless entry point, an overload that takes the concrete types, and
 * a method that returns those types. This lets a subclass replace either implementation without
 * repeating the registration call. Initialize does all its work synchronously and returns an
 * already completed task.
 */
namespace Bellelin.TV.Application
{
    public class ConsentManagementServicesInitializer
    {
        protected Services.IIocService IocService;

        public ConsentManagementServicesInitializer(Services.IIocService iocService)
        {
            // A missing IoC service fails here at construction rather than at the first
            // registration.
            IocService = iocService ?? throw new System.ArgumentNullException("iocService");
        }

        public virtual System.Threading.Tasks.Task Initialize()
        {
            RegisterDataConsentManagementService(IocService);
            RegisterDomainConsentManagementService(IocService);
            return System.Threading.Tasks.Task.FromResult(true);
        }

        protected virtual void RegisterDomainConsentManagementService(Services.IIocService iocService)
        {
            RegisterDomainConsentManagementService(iocService, GetConcreteTypesOfDomainIConsentManagementService());
        }
        protected virtual void RegisterDomainConsentManagementService(Services.IIocService iocService, params System.Type[] concreteTypes)
        {
            // Passes a null key and a true flag, in the same order as the service's non-generic
            // (key, throwOnError, types) overloads.
            iocService.RegisterSingletonType<DomainModelServices.IConsentManagementService>(default(string), true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfDomainIConsentManagementService()
        {
            return new System.Type[] { typeof(DomainModelServices.ConsentManagementService) };
        }

        protected virtual void RegisterDataConsentManagementService(Services.IIocService iocService)
        {
            RegisterDataConsentManagementService(iocService, GetConcreteTypesOfDataConsentManagementService());
        }
        protected virtual void RegisterDataConsentManagementService(Services.IIocService iocService, params System.Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<TV.Services.ConsentManagementService.IConsentManagementService>(default(string), true, concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfDataConsentManagementService()
        {
            return new System.Type[] { typeof(BTAIntegration.Services.ConsentManagementService.ConsentManagementService) };
        }
    }
}
