using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Services.PackageService;
using Bellelin.TV.BTAIntegration.Services.SubscriptionService;
using Bellelin.TV.DataModelDefinition;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Services.Performance;
using Bellelin.TV.Subscription.API;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Subscription Service related components which wasn't available previously for Usage.
    /// </summary>
    public class SubscriptionServicesInitializer
    {
        protected IIocService IocService;

        public SubscriptionServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Register all the services related to Subscription Services Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        public virtual Task Initialize()
        {
            // The data subscription service is registered before the domain one that builds on it,
            // followed by the package service.
            RegisterDataSubscriptionService(IocService);
            RegisterDomainSubscriptionService(IocService);
            RegisterPackageService(IocService);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an instance of <see cref="IPackageService"/>. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterPackageService(IIocService iocService)
        {
            // A null key makes this the default IPackageService registration.
            RegisterPackageService(iocService, null, GetConcreteTypesOfIPackageService());
        }

        /// <summary>
        /// Registers an instance of <see cref="IPackageService"/> with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterPackageService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton, so one package service instance is shared.
            iocService.RegisterSingletonType<IPackageService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="IPackageService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfIPackageService()
        {
            return new[] { typeof(BTAIntegration.Services.PackageService.PackageService) };
        }

        /// <summary>
        /// Registers an instance of <see cref="ISubscriptionService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDataSubscriptionService(IIocService iocService)
        {
            // This overload has no key parameter. The data service is always registered under the
            // default key.
            RegisterDataSubscriptionService(iocService, GetConcreteTypesOfDataISubscriptionService());
        }

        /// <summary>
        /// Registers an instance of <see cref="ISubscriptionService"/> with the default key and the specified concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDataSubscriptionService(IIocService iocService, params Type[] concreteTypes)
        {
            // The null key is fixed here, so an override that needs a named registration must call
            // RegisterSingletonType itself.
            iocService.RegisterSingletonType<Bellelin.TV.Services.SubscriptionService.ISubscriptionService>(null, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="ISubscriptionService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfDataISubscriptionService()
        {
            return new[] { typeof(BTAIntegration.Services.SubscriptionService.SubscriptionService) };
        }

        /// <summary>
        /// Registers an instance of <see cref="ISubscriptionService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDomainSubscriptionService(IIocService iocService)
        {
            // As with the data service, this overload always uses the default key.
            RegisterDomainSubscriptionService(iocService, GetConcreteTypesOfDomainISubscriptionService());
        }

        /// <summary>
        /// Registers an instance of <see cref="ISubscriptionService"/> with the default key and the specified concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDomainSubscriptionService(IIocService iocService, params Type[] concreteTypes)
        {
            // This is the domain ISubscriptionService, a distinct interface from the data-level
            // one registered above.
            iocService.RegisterSingletonType<DomainModelServices.ISubscriptionService>(null, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="ISubscriptionService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfDomainISubscriptionService()
        {
            // Two concrete types are passed together: the plain subscription service and the
            // caching one. Changing this array changes which implementations the registration
            // combines.
            return new[] { typeof(DomainModelServices.SubscriptionService), typeof(DomainModelServices.CachingSubscriptionService) };
        }
    }
}
