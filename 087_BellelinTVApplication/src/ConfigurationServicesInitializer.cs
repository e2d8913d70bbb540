using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using System;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// The configuration services initializer.
    /// </summary>
    public class ConfigurationServicesInitializer
    {
        /// <summary>
        /// Gets the IoC service.
        /// </summary>
        protected virtual IIoCService IocService
        {
            get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationServicesInitializer"/> class.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="iocService"/> is null.</exception>
        public ConfigurationServicesInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Initializes the configuration services.
        /// </summary>
        public virtual void Initialize()
        {
            // This must run before the channel data service is resolved, because that service
            // depends on the configuration service registered here.
            RegisterDataConfigurationService(IocService);
        }

        /// <summary>
        /// Registers data configuration service with the IoC service.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        protected virtual void RegisterDataConfigurationService(IIoCService iocService)
        {
            // Registered as a lazily invoked factory, so dependencies only need to exist by first
            // resolution, not at Initialize time.
            iocService.RegisterSingleton<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService>(
                GetConcreteInstanceOfDataIConfigurationService);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService"/>.</returns>
        protected virtual Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService GetConcreteInstanceOfDataIConfigurationService()
        {
            var iocService = IocService;

            // The request parameters selector, account info and global data services must be
            // registered before first resolution, or resolution fails at that point.
            var requestParametersFactorySelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
            var globalDataService = iocService.ResolveToInstance<IGlobalDataService>();

            var catalogService = new BTAIntegration.Services.ConfigurationService.ConfigurationService(requestParametersFactorySelector, accountInfoService, globalDataService);
            return catalogService;
        }
    }
}
