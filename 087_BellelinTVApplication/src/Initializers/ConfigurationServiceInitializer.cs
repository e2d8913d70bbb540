/*
 * Registers one multicast configuration capability singleton in the IoC container, built by a
 * virtual factory that returns the task-based implementation; a subclass can override that factory
 * to supply another one.
 */
using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability;

namespace Bellelin.TV.Application.Initializers
{
    public class ConfigurationServiceInitializer
    {
        public ConfigurationServiceInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// A protected field rather than a property, set once by the constructor, which rejects
        /// null.
        /// </summary>
        protected IIoCService IocService;

        public virtual void Initialize()
        {
            RegisterMulticastConfigurationCapability(IocService);
        }

        protected virtual void RegisterMulticastConfigurationCapability(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfIMulticastConfigurationCapability);
        }

        protected virtual IMulticastConfigurationCapability GetConcreteInstanceOfIMulticastConfigurationCapability()
        {
            return new DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability.TaskBased
                .MulticastConfigurationCapability();
        }
    }
}
