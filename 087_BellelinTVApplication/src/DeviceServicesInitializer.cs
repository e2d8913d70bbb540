/*
 * Registers device-related services in the IoC container. These are a data-level device management
 * service and a domain device service built on a selector of management services. They also
 * include a device-id provider under a fixed key and a session-based device service wrapped in a
 * caching decorator. Each registration is a singleton factory whose method resolves its own
 * dependencies from IocService when the container calls it. Every register and factory method is
 * virtual, so a derived initializer can replace one service and keep the rest.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Services.Device;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.DeviceManagementService;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Services.DeviceManagementService;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Providers;

namespace Bellelin.TV.Application
{
    using System.Collections.Generic;
    using BTA.Bridge.Services;
    using BTA.Services;
    // using TaskBased; (names no namespace)
    using DataModel;
    using DomainModelServices.TaskBased;
    using Error = API.Error;
    using IUser = Bellelin.TV.DomainModel.IUser;

    public class DeviceServicesInitializer
    {
        /// <summary>
        /// RegisterDeviceIdProvider stores the device-id provider under this key. Anyone resolving
        /// it as IValueProvider&lt;string&gt; must pass the key.
        /// </summary>
        public const string DeviceIdProviderKey = "DeviceIdProvider";

        /// <summary>
        /// Initialize reads this once and passes the value to the register methods, while the
        /// factory methods read it again whenever the container calls them. An override should
        /// therefore return the same container on every read.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        public DeviceServicesInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual void Initialize()
        {
            var iocService = IocService;
            RegisterDataDeviceManagementService(iocService);
            RegisterDomainDeviceService(iocService);
            RegisterDeviceIdProvider(iocService);
            RegisterSessionBasedDeviceService(iocService);
        }

        protected virtual void RegisterDomainDeviceService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainIDeviceService);
        }

        protected virtual IDeviceService GetConcreteInstanceOfDomainIDeviceService()
        {
            var iocService = IocService;
            // This takes a component selector over device management services, not the single
            // instance registered by RegisterDataDeviceManagementService.
            var deviceManagementServiceSelector = iocService.ResolveToInstance<IComponentSelector<IDeviceManagementService>>();
            // There are two converters, one for each direction between IDevice and
            // IStreamingDeviceDataModel.
            var deviceConverter = iocService.ResolveToInstance<IConverter<IDevice, IStreamingDeviceDataModel>>();
            var deviceDataModelConverter = iocService.ResolveToInstance<IConverter<IStreamingDeviceDataModel, IDevice>>();
            var errorConverter = iocService.ResolveToInstance<IConverter<TV.DataModel.Error, TV.DomainModel.Error>>();
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            return new DomainModelServices.DeviceService(
                deviceManagementServiceSelector,
                deviceConverter,
                deviceDataModelConverter,
                errorConverter,
                userProvider);
        }

        protected virtual void RegisterSessionBasedDeviceService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfSessionBasedDeviceService);
        }
        
        protected virtual ISessionBasedDeviceService GetConcreteInstanceOfSessionBasedDeviceService()
        {
            var iocService = IocService;
            // This is the same selector type that the data device management service resolves.
            var networkTypeToFactoryParameterRegistry = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var advDeviceRegistrationService = iocService.ResolveToInstance<IDeviceRegistrationService>();
            var drmRegistrationService = iocService.ResolveToInstance<IDrmClientRegistrationService>();
            var deviceConverter = iocService.ResolveToInstance<IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51>>();
            var errorConverter = iocService.ResolveToInstance<IConverter<BTA.Model.Error, API.Error>>();
            var mimeTypesConverter = iocService.ResolveToInstance<IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>>>();
            var externalIdConverter = iocService.ResolveToInstance<IBidirectionalConverter<DrmSystemExternalInstanceType, DRMSystemExternalId>>();
            
            // The plain service is built first and then wrapped. Anything resolving
            // ISessionBasedDeviceService therefore gets the caching decorator, and the inner
            // instance is reachable only through it.
            var decoratedSessionBasedDeviceService = new DomainModelServices.SessionBasedDeviceService
                (
                networkTypeToFactoryParameterRegistry,
                advDeviceRegistrationService,
                drmRegistrationService,
                deviceConverter,
                errorConverter,
                mimeTypesConverter,
                externalIdConverter);


            return new CachedSessionBasedDeviceService(decoratedSessionBasedDeviceService);
        }


        protected virtual void RegisterDataDeviceManagementService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataIDeviceManagementService);
        }

        protected virtual IDeviceManagementService GetConcreteInstanceOfDataIDeviceManagementService()
        {
            var iocService = IocService;
            var networkTypeToFactoryRegistry = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var deviceRegistrationService = iocService.ResolveToInstance<IDeviceRegistrationService>();
            var drmRegistrationService = iocService.ResolveToInstance<IDrmClientRegistrationService>();
            var readOnlyDrmProvider = iocService.ResolveToInstance<IReadOnlyDrmProvider>();
            var deviceSystemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            var deviceTypeAndOsConverter = iocService.ResolveToInstance<IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId>>();

            return new DeviceManagementService(
                networkTypeToFactoryRegistry,
                deviceRegistrationService,
                drmRegistrationService,
                readOnlyDrmProvider,
                deviceSystemInformationProvider,
                deviceTypeAndOsConverter);
        }

        protected virtual void RegisterDeviceIdProvider(IIoCService iocService)
        {
            // Registering under DeviceIdProviderKey keeps this provider apart from other
            // IValueProvider<string> registrations, such as the MAC address and token providers.
            iocService.RegisterSingleton(GetConcreteInstanceOfDeviceIdProvider, DeviceIdProviderKey);
        }

        protected virtual IValueProvider<string> GetConcreteInstanceOfDeviceIdProvider()
        {
            // The device id is derived from the system-information provider, the same one the
            // device management service receives.
            return new DeviceIdProvider(IocService.ResolveToInstance<IValueProvider<ISystemInformation>>());
        }

    }
}
