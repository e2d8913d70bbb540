/*
 * Registers a single app registry service in an IoC container as a singleton. Its factory method
 * builds a boot-configuration and channel-based implementation from services resolved from the
 * stored container when the container invokes the factory.
 */
using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.AppRegistryService;
using Bellelin.TV.AppRegistryService.API.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application
{
    public class AppRegistryServiceInitializer
    {
        /// <summary>
        /// Set once in the constructor; a null container is rejected there.
        /// </summary>
        protected virtual IIoCService IocService { get; }


        public AppRegistryServiceInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        public virtual void Initialize()
        {
            RegisterAppRegistryService(IocService);
        }


        protected virtual void RegisterAppRegistryService(IIoCService iocService)
        {
            // The method group defers GetConcreteInstanceOfIAppRegistryService until the container
            // invokes it, so its dependencies need only be registered by then.
            iocService.RegisterSingleton(GetConcreteInstanceOfIAppRegistryService);
        }

        protected virtual IAppRegistryService GetConcreteInstanceOfIAppRegistryService()
        {
            IIoCService localIocService = IocService;
            
            IBootConfigurationSettingsService bootConfigurationSettingsService = localIocService.ResolveToInstance<IBootConfigurationSettingsService>();
            IChannelService channelService = localIocService.ResolveToInstance<IChannelService>();
            
            return new AppRegistryServiceUsingBTAAndBoot(bootConfigurationSettingsService, channelService);
        }
    }
}
