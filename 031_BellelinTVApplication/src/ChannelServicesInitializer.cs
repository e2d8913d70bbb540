/*
 * Registers two channel services under the null key. The data-layer IChannelService is backed by
 * the integration ChannelService, and the domain IChannelService is registered with three concrete
 * types. Initialize registers the data service first and the domain one second, then returns an
 * already completed task. The type lists come from virtual getters, so a subclass can change them
 * without overriding the registration calls.
 */
using System.Threading.Tasks;
using System;
using Bellelin.TV.Application.Services;

namespace Bellelin.TV.Application
{
    public class ChannelServicesInitializer
    {
        protected IIocService IocService;

        public ChannelServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual Task Initialize()
        {
            RegisterDataChannelService(IocService);
            RegisterDomainChannelService(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterDomainChannelService(IIocService iocService)
        {
            RegisterDomainChannelService(iocService, GetConcreteTypesOfDomainIChannelService());
        }

        protected virtual void RegisterDomainChannelService(IIocService iocService, params System.Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<DomainModelServices.IChannelService>(key: null, allowPartiallyRegistered: true, concreteTypes: concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfDomainIChannelService()
        {
            // The three types are passed together, in this order, as one registration for the
            // single domain interface.
            return new[] { typeof(DomainModelServices.ChannelService), typeof(ValueProvidedUriChannelService), typeof(DomainModelServices.CachingChannelService) };
        }

        protected virtual void RegisterDataChannelService(IIocService iocService)
        {
            RegisterDataChannelService(iocService, GetConcreteTypesOfDataIChannelService());
        }
        
        protected virtual void RegisterDataChannelService(IIocService iocService, params System.Type[] concreteTypes)
        {
            // This uses the non-generic overload with a positional null key and a true flag,
            // matching the named arguments on the domain registration.
            iocService.RegisterSingletonType(typeof(Bellelin.TV.Services.ChannelService.IChannelService), null, true, concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfDataIChannelService()
        {
            return new[] { typeof(BTAIntegration.Services.ChannelService.ChannelService) };
        }
    }
}
