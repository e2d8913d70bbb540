/*
 * Registers two show-case service contracts as singletons in the IoC container: the data-level one
 * from TV.Services and the one from DomainModelServices. Each registration goes through a virtual
 * chain. A parameterless entry calls the keyed overload with a null key and the type list from a
 * GetConcreteTypes method, so a subclass can replace the types, the key or the whole step.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Converters;
using System.Threading.Tasks;
using Bellelin.Core.Extensions;
using Bellelin.Core.Filters;
using Bellelin.Core.FlowContextAware.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Intervention;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Providers;
using Bellelin.TV.Services.ShowCaseService;
using Bellelin.TV.BTAIntegration.Services.ShowCaseService;

namespace Bellelin.TV.Application
{
    public class ShowCaseServicesInitializer
    {
        protected Services.IIocService IocService;

        public ShowCaseServicesInitializer(Services.IIocService iocService)
        {
            // A null container is rejected here so the register methods can use it without checks.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// The data-level service is registered before the domain one; the returned task is already
        /// completed because all the work is synchronous.
        /// </summary>
        public virtual Task Initialize()
        {
            RegisterDataShowCaseService(IocService);
            RegisterDomainShowCaseService(IocService);

            return Task.FromResult(true);
        }

        protected virtual void RegisterDomainShowCaseService(IIocService iocService)
        {
            // Passing a null key uses the default registration; a subclass can call the keyed
            // overload itself to add a named registration.
            RegisterDomainShowCaseService(iocService, null, GetConcreteTypesOfDomainIShowCaseService());
        }

        protected virtual void RegisterDomainShowCaseService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType(typeof(DomainModelServices.IShowCaseService), key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfDomainIShowCaseService()
        {
            return new[]
            {
                typeof(DomainModelServices.ShowCaseService)
            };
        }

        protected virtual void RegisterDataShowCaseService(IIocService iocService)
        {
            RegisterDataShowCaseService(iocService, null, GetConcreteTypesOfDataIShowCaseService());
        }

        protected virtual void RegisterDataShowCaseService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType(typeof(TV.Services.ShowCaseService.IShowCaseService), key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfDataIShowCaseService()
        {
            // Only one concrete type is supplied for the data-level contract; overriding this
            // method substitutes another implementation without changing the registration call.
            return new[]
            {
                typeof(BTAIntegration.Services.ShowCaseService.ShowCaseService)
            };
        }
    }
}
