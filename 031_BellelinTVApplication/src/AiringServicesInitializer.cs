using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Services.AiringService;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.CDNIntegration.Services;
using Bellelin.TV.DataModelDefinition;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Services.Performance;
using System;
using System.Threading.Tasks;
namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Airing Service related components which wasn't available previously for Usage.
    /// </summary>
    public class AiringServicesInitializer
    {
        protected IIocService IocService;

        public AiringServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        /// <summary>
        /// Register all the services related to Airing Services Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        /// <remarks>The default implementation will call the synchronous variants of the protected methods. These are still available to re-use
        /// within the derived class of e.g. devices whose performance isn't a problem at all.</remarks>
        public virtual Task Initialize()
        {
            // Order matters here. GetConcreteInstanceOfIDataAiringService resolves the site
            // provider and the replay configuration service eagerly, so both are registered on the
            // two lines before the data airing service.
            RegisterCDNSiteProvider(IocService);
            RegisterEPGSettingsProviderAndReplayConfigurationService(IocService);
            RegisterDataAiringService(IocService);
            RegisterDomainAiringService(IocService);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an instance of <see cref="IAiringService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDomainAiringService(IIocService iocService)
        {
            RegisterDomainAiringService(iocService, null, GetConcreteTypeOfDomainIAiringService());
        }

        /// <summary>
        /// Registers an instance of <see cref="IAiringService"/> with a specific combination of key and concrete types. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterDomainAiringService(IIocService iocService, string key, Type[] concreteTypes)
        {
            // The domain service is registered under both its task-based and observable interfaces
            // in one call.
            iocService.RegisterSingletonType<DomainModelServices.TaskBased.IAiringService, DomainModelServices.Observable.IAiringService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new list of concrete types to use in the registration of an instance of <see cref="IAiringService"/>.
        /// </summary>
        /// <returns>a new collection of concrete types.</returns>
        protected virtual Type[] GetConcreteTypeOfDomainIAiringService()
        {
            return new[] { typeof(DomainModelServices.AiringService) };
        }

        /// <summary>
        /// Registers an instance of <see cref="Bellelin.TV.Services.AiringService.TaskBased.IAiringService"/>. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterDataAiringService(IIocService iocService)
        {
            // The data airing service is constructed right now, so everything it resolves must
            // already be registered at this point.
            RegisterDataAiringService(iocService, null, GetConcreteInstanceOfIDataAiringService());
        }

        /// <summary>
        /// Registers an instance of <see cref="Bellelin.TV.Services.AiringService.TaskBased.IAiringService"/> with the specified key. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteInstance">the service to register as an instance.</param>
        protected virtual void RegisterDataAiringService(IIocService iocService, string key, Bellelin.TV.Services.AiringService.TaskBased.IAiringService concreteInstance)
        {
            // One instance is registered under both the task-based and the observable data
            // IAiringService interfaces.
            iocService.RegisterInstance<Bellelin.TV.Services.AiringService.TaskBased.IAiringService, Bellelin.TV.Services.AiringService.Observable.IAiringService>
            (concreteInstance, key, true);
        }

        /// <summary>
        /// Get a concrete instance of <see cref="Bellelin.TV.Services.AiringService.TaskBased.IAiringService"/>.
        /// </summary>
        /// <returns>a concrete instance.</returns>
        protected virtual Bellelin.TV.Services.AiringService.TaskBased.IAiringService GetConcreteInstanceOfIDataAiringService()
        {
            // The CDN EPG service, time service and image sources provider are not registered by
            // this class. They must come from an earlier initializer, or the resolve fails here.
            var tvCDNEPGService = IocService.Resolve<TVCDN.Bridge.TaskBased.IEPGService>();
            var readOnlySiteProvider = IocService.Resolve<IReadOnlySiteProvider>();
            var timeService = IocService.Resolve<Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>>>();
            var replayConfigurationService = IocService.Resolve<IReplayConfigurationService>();

            var imageSourcesProvider = IocService.Resolve<IValueProvider<Bellelin.TV.DataModel.IAiringDataModel, System.Collections.Generic.IReadOnlyCollection<Bellelin.API.ImageSource>>>();

            // The arguments are passed in constructor order: the EPG service, site provider, image
            // sources, time service and replay configuration.
            return new CDNIntegration.Services.AiringService(tvCDNEPGService, readOnlySiteProvider, imageSourcesProvider, timeService, replayConfigurationService);
        }

        /// <summary>
        /// Registers an instance of <see cref="EPGSettingsProvider"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterEPGSettingsProviderAndReplayConfigurationService(IIocService iocService)
        {
            RegisterEPGSettingsProviderAndReplayConfigurationService(iocService, null, GetConcreteInstanceOfEPGSettingsProviderAndReplayConfigurationService());
        }

        /// <summary>
        /// Registers an instance of <see cref="EPGSettingsProvider"/>,
        /// with specific combination of key and concreteTypes.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterEPGSettingsProviderAndReplayConfigurationService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // One registration covers both IEPGSettingsProvider and IReplayConfigurationService,
            // using the types from
            // GetConcreteInstanceOfEPGSettingsProviderAndReplayConfigurationService.
            iocService.RegisterSingletonType<IEPGSettingsProvider, TV.CDNIntegration.Services.IReplayConfigurationService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets an array of concrete types to use in the registration of an instance of <see cref="EPGSettingsProvider"/>.
        /// </summary>
        /// <returns>new array of concrete types, out of which the first one implements <see cref="IEPGSettingsProvider"/> 
        /// and the second implements <see cref="TV.CDNIntegration.Services.IReplayConfigurationService"/>.</returns>
        protected virtual Type[] GetConcreteInstanceOfEPGSettingsProviderAndReplayConfigurationService()
        {
            return new[] { typeof(EPGSettingsProvider)};
        }

        /// <summary>
        /// Registers an instance of <see cref="IReadOnlySiteProvider"/>. 
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterCDNSiteProvider(IIocService iocService)
        {
            // A null key makes this the default IReadOnlySiteProvider registration, which the data
            // airing service resolves later.
            RegisterCDNSiteProvider(iocService, null, GetConcreteTypesOfIReadOnlySiteProvider());
        }

        /// <summary>
        /// Registers an instance of <see cref="IReadOnlySiteProvider"/> with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterCDNSiteProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IReadOnlySiteProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="IReadOnlySiteProvider"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfIReadOnlySiteProvider()
        {
            // Override this method to substitute a different site provider. Keep in mind that it
            // must be registered before RegisterDataAiringService runs.
            return new[] { typeof(ReadOnlyCDNSiteProvider) };
        }
    }
}
