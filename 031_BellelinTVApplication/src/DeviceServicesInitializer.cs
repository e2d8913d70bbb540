using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using TVServices = Bellelin.TV.Services;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Service initialization for device related services (ie DeviceManager, DeviceService ...)
    /// </summary>
    public class DeviceServicesInitializer
    {
        public const string DeviceIdProviderKey = "DeviceIdProvider";

        protected Services.IIocService IocService;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iocService"></param>
        public DeviceServicesInitializer(Services.IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Will initialize all device related services
        /// </summary>
        /// <returns>a task to await initialization of all services</returns>
        public virtual Task Initialize()
        {
            RegisterDeviceManager(IocService);
            RegisterDataDeviceManagementService(IocService);
            RegisterDomainDeviceService(IocService);
            // The device id provider is registered under DeviceIdProviderKey, not as the default,
            // so consumers must resolve IValueProvider<String> with that key.
            RegisterDeviceIdProvider(IocService);

            // Registered after the other device services; only the registration order is fixed
            // here, the singletons themselves are built when first resolved.
            RegisterSessionBasedDeviceService(IocService);

            // All registrations run synchronously; the returned task is already completed and
            // exists so overrides can do asynchronous work.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Sets up the <see cref="IDeviceManager"/>
        /// </summary>
        /// <param name="iocService"></param>
        protected virtual void RegisterDeviceManager(Services.IIocService iocService)
        {
            iocService.RegisterInstance(CreateDeviceManager());
        }


        /// <summary>
        /// Will create the device manager
        /// </summary>
        /// <returns></returns>
        protected virtual IDeviceManager CreateDeviceManager()
        {
            // The application is resolved as required, so creating the device manager fails if
            // Application is not registered before Initialize runs.
            Application.Application application = IocService.Resolve<Application.Application>(optional: false);
            Providers.DeviceManager deviceManager = new Providers.DeviceManager();
            // The handler is attached to the inner manager before wrapping, so
            // registration-required events still reach the application through the synchronized
            // wrapper.
            deviceManager.DeviceRegistrationRequired += application.HandleDeviceRegistrationRequired;
            // Callers receive only the synchronized wrapper, never the raw manager.
            return new Providers.SynchronizedDeviceManager(deviceManager);
        }

        /// <summary>
        /// Will set up the <see cref="IDeviceService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        protected virtual void RegisterDomainDeviceService(Services.IIocService iocService)
        {
            RegisterDomainDeviceService(iocService, GetConcreteTypesOfDomainIDeviceService());
        }

        /// <summary>
        /// Will set up the <see cref="IDeviceService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        /// <param name="concreteTypes">The concrete types</param>
        protected virtual void RegisterDomainDeviceService(Services.IIocService iocService, params Type[] concreteTypes)
        {
            // A null key makes this the default registration for IDeviceService.
            iocService.RegisterSingletonType<IDeviceService>(key: null
                , registerHierarchy: true
                , concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Will get the concrete types for <see cref="IDeviceService"/>
        /// </summary>
        /// <returns>The concrete types for <see cref="IDeviceService"/></returns>
        protected virtual Type[] GetConcreteTypesOfDomainIDeviceService()
        {
            return new[]
            {
                typeof(DeviceService)
            };
        }

        /// <summary>
        /// Will set up the <see cref="ISessionBasedDeviceService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        protected virtual void RegisterSessionBasedDeviceService(Services.IIocService iocService)
        {
            RegisterSessionBasedDeviceService(iocService, GetConcreteTypesOfSessionBasedDeviceService());
        }

        /// <summary>
        /// Will set up the <see cref="ISessionBasedDeviceService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        /// <param name="concreteTypes">The concrete types</param>
        protected virtual void RegisterSessionBasedDeviceService(Services.IIocService iocService, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISessionBasedDeviceService>(key: null
                , registerHierarchy: true
                , concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Will get the concrete types for <see cref="ISessionBasedDeviceService"/>
        /// </summary>
        /// <returns>The concrete types for <see cref="ISessionBasedDeviceService"/></returns>
        protected virtual Type[] GetConcreteTypesOfSessionBasedDeviceService()
        {
            return new[]
            {
                typeof(SessionBasedDeviceService)
                , typeof(Services.Device.CachedSessionBasedDeviceService)
            };
        }



        /// <summary>
        /// Will set up the <see cref="IDeviceManagementService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        protected virtual void RegisterDataDeviceManagementService(Services.IIocService iocService)
        {
            RegisterDataDeviceManagementService(iocService, GetConcreteTypesOfDataIDeviceManagementService());
        }

        /// <summary>
        /// Will set up the <see cref="IDeviceManagementService"/>
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        /// <param name="concreteTypes">The concrete types</param>
        protected virtual void RegisterDataDeviceManagementService(Services.IIocService iocService, params Type[] concreteTypes)
        {
            // Registered by Type rather than generically because the service interface lives in
            // another namespace alias; the key is null, so this is the default registration.
            iocService.RegisterSingletonType(typeof(TVServices.DeviceManagementService.IDeviceManagementService), key: null, registerHierarchy: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Will get the concrete types for <see cref="IDeviceManagementService"/>
        /// </summary>
        /// <returns>The concrete types for <see cref="IDeviceManagementService"/></returns>
        protected virtual Type[] GetConcreteTypesOfDataIDeviceManagementService()
        {
            return new[]
            {
                typeof(BTAIntegration.Services.DeviceManagementService.DeviceManagementService)
            };
        }

        /// <summary>
        /// Will set up the <see cref="IValueProvider{String}"/> that will provide the device id
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        protected virtual void RegisterDeviceIdProvider(Services.IIocService iocService)
        {
            RegisterDeviceIdProvider(iocService, DeviceIdProviderKey, GetConcreteTypesOfDeviceIdProvider());
        }

        /// <summary>
        /// Will set up the <see cref="IValueProvider{String}"/> that will provide the device id
        /// </summary>
        /// <param name="iocService">The iocService to use to register</param>
        /// <param name="key">The key to use</param>
        /// <param name="concreteTypes">The concrete types to register</param>
        protected virtual void RegisterDeviceIdProvider(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The key passed in decides how consumers resolve the provider; a null key would turn
            // it into the default IValueProvider<String>.
            iocService.RegisterSingletonType(typeof(IValueProvider<String>), key, registerHierarchy: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Will get the concrete types for the device id provider
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfDeviceIdProvider()
        {
            return new[]
            {
                typeof(Providers.DeviceIdProvider)
            };
        }
    }
}
