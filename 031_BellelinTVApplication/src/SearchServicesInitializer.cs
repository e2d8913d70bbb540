using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Services.SearchService;
using Bellelin.TV.DataModelDefinition;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Search Service related components which wasn't available previously for Usage.
    /// </summary>
    public class SearchServicesInitializer
    {
        public SearchServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected virtual IIocService IocService { get; }

        /// <summary>
        /// Register all the services related to Search Services Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        public virtual Task Initialize()
        {
            // The data-level search service is registered before the domain-level one. The domain
            // service is resolved only later, by the container, but keeping this order mirrors
            // their dependency direction.
            RegisterDataSearchService(IocService);
            RegisterDomainSearchService(IocService);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an instance of <see cref="ISearchService"/>. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDomainSearchService(IIocService iocService)
        {
            // A null key makes this the default registration for the domain ISearchService.
            RegisterDomainSearchService(iocService, null, GetConcreteTypesOfDomainISearchService());
        }

        /// <summary>
        /// Registers an instance of <see cref="ISearchService"/> with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDomainSearchService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // This is the domain ISearchService, a different interface from the data-level
            // ISearchService registered by RegisterDataSearchService.
            iocService.RegisterSingletonType<DomainModelServices.ISearchService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="ISearchService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfDomainISearchService()
        {
            return new[] { typeof(DomainModelServices.SearchService) };
        }

        /// <summary>
        /// Registers an instance of <see cref="Bellelin.TV.Services.SearchService.ISearchService"/>. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <remarks>
        /// 2019-05-07 Temporarily switched use the BTA API directly instead of the SOAP interface.
        /// </remarks>
        protected virtual void RegisterDataSearchService(IIocService iocService)
        {
            // The data-level search goes through the BTA integration implementation returned by
            // GetConcreteTypesOfDataISearchService.
            RegisterDataSearchService(iocService, null, GetConcreteTypesOfDataISearchService());
        }

        /// <summary>
        /// Registers an instance of <see cref="Bellelin.TV.Services.SearchService.ISearchService"/> with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDataSearchService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton under the default key, so every consumer shares the same
            // data search service.
            iocService.RegisterSingletonType<Bellelin.TV.Services.SearchService.ISearchService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="Bellelin.TV.Services.SearchService.ISearchService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfDataISearchService()
        {
            // Replace this type in an override to route data-level search through a different
            // backend.
            return new[] { typeof(BTAIntegration.Services.SearchService.SearchService) };
        }
    }
}
