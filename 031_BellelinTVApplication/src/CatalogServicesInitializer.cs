/*
 * Registers the BTAIntegration CatalogService as the unkeyed singleton implementation of the
 * data-layer ICatalogService. The work is synchronous, and virtual overloads let subclasses supply
 * other concrete types.
 */
using System;
using Bellelin.TV.Application.Services;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.Application
{
    public class CatalogServicesInitializer
    {
        protected Services.IIocService IocService;

        public CatalogServicesInitializer(Services.IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual Task Initialize()
        {
            RegisterDataCatalogService(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterDataCatalogService(Services.IIocService iocService)
        {
            RegisterDataCatalogService(iocService, concreteTypes: GetConcreteTypesOfDataICatalogService());
        }

        protected virtual void RegisterDataCatalogService(Services.IIocService iocService, params Type[] concreteTypes)
        {
            // No key is passed, so this becomes the default ICatalogService registration.
            iocService.RegisterSingletonType(typeof(TV.Services.CatalogService.ICatalogService), concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfDataICatalogService()
        {
            // Default concrete type; override this method to swap the catalog implementation.
            return new Type[]{typeof(BTAIntegration.Services.CatalogService.CatalogService)};
        }
    }
}
