using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.CatalogService;
using System;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// The catalog services initializer.
    /// </summary>
    public class CatalogServicesInitializer
    {
        /// <summary>
        /// Gets the IoC service.
        /// </summary>
        protected virtual IIoCService IocService
        {
            get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogServicesInitializer"/> class.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="iocService"/> is null.</exception>
        public CatalogServicesInitializer(IIoCService iocService)
        {
            // The getter-only property can be set only here, so the container stays fixed for the
            // lifetime of the initializer.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Initializes the catalog services.
        /// </summary>
        public virtual void Initialize()
        {
            RegisterDataCatalogService(IocService);
        }

        /// <summary>
        /// Registers data catalog service with the IoC service.
        /// </summary>
        /// <param name="iocService">The IoC service.</param>
        protected virtual void RegisterDataCatalogService(IIoCService iocService)
        {
            // Registration passes a factory method rather than an instance, so dependencies are
            // resolved when the singleton is first requested, not during Initialize.
            iocService.RegisterSingleton<Bellelin.TV.Services.CatalogService.ICatalogService>(
                GetConcreteInstanceOfDataICatalogService);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="Bellelin.TV.Services.CatalogService.ICatalogService"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="Bellelin.TV.Services.CatalogService.ICatalogService"/>.</returns>
        protected virtual Bellelin.TV.Services.CatalogService.ICatalogService GetConcreteInstanceOfDataICatalogService()
        {
            var iocService = IocService;

            // The request parameters selector, global data service and root categories provider
            // must already be registered before the catalog service is first resolved; otherwise
            // resolution fails at that point.
            var requestParametersFactorySelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            var rootCategoriesProvider = iocService.ResolveToInstance<IRootCategoriesProvider>();

            // Built from the same resolved dependencies each time this factory runs; the
            // container's singleton registration is what keeps it to one instance.
            var catalogService = new BTAIntegration.Services.CatalogService.CatalogService(requestParametersFactorySelector, globalDataService, rootCategoriesProvider);
            return catalogService;
        }
    }
}
