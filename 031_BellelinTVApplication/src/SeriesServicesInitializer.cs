using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Series Service related components which wasn't available previously for Usage.
    /// </summary>
    public class SeriesServicesInitializer
    {
        protected IIocService IocService;

        public SeriesServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Register all the services related to Series Services Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        public virtual Task Initialize()
        {
            // Only the domain-level series service is registered here. Any data-level dependencies
            // it has must be registered by another initializer.
            RegisterDomainSeriesService(IocService);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an instance of <see cref="ISeriesService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDomainSeriesService(IIocService iocService)
        {
            // A null key makes this the default ISeriesService registration.
            RegisterDomainSeriesService(iocService, null, GetConcreteTypesOfDomainISeriesService());
        }

        /// <summary>
        /// Registers an instance of <see cref="ISeriesService"/> with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDomainSeriesService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton, so series state held by the service is shared by all
            // consumers.
            iocService.RegisterSingletonType<ISeriesService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="ISeriesService"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfDomainISeriesService()
        {
            // Override this method to substitute a different ISeriesService implementation without
            // changing the registration call.
            return new[] { typeof(SeriesService) };
        }
    }
}
