/*
 * Registers the integration IConfigurationService under the null key, with the integration
 * ConfigurationService as its only concrete type, and returns a completed task once that
 * synchronous registration is done. The type list comes from a virtual getter, so a subclass can
 * substitute another implementation while keeping the registration call.
 */
using System.Threading.Tasks;
using System;
using Bellelin.TV.Application.Services;

namespace Bellelin.TV.Application
{
    public class ConfigurationServicesInitializer
    {
        protected IIocService IocService;

        public ConfigurationServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual Task Initialize()
        {
            RegisterDataConfigurationService(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterDataConfigurationService(IIocService iocService)
        {
            RegisterDataConfigurationService(iocService, GetConcreteTypesOfDataIConfigurationService());
        }
        
        /// <summary>
        /// Because concreteTypes is a params array, an override may pass several types, or none, to
        /// this one call.
        /// </summary>
        protected virtual void RegisterDataConfigurationService(IIocService iocService, params System.Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<BTAIntegration.Services.ConfigurationService.IConfigurationService>(key: null, allowPartiallyRegistered: true, concreteTypes: concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfDataIConfigurationService()
        {
            return new[] { typeof(BTAIntegration.Services.ConfigurationService.ConfigurationService) };
        }
    }
}
