/*
 * Registers UI-level services: a PIN provider, the UI language container, settings and language
 * service, and an external channel provider. It also registers swim-lane item and screen-type
 * providers, performance-monitoring intervention handlers for the swim-lane service, the swim-lane
 * service type list and a DRM device id provider. Initialize orders the steps so that each step
 * that resolves eagerly comes after the registrations it reads. In particular, the UI language
 * service needs the language container and the settings service registered first. Several
 * registrations share one service type and are told apart only by the string keys declared here.
 * Nothing runs asynchronously, and Initialize returns a completed task.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.LanguageSettingsService;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Providers;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Client.Services.SwimLanes;
using Bellelin.TV.Client.Storage;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.Application
{
    public class UiServiceInitializer
    {
        public UiServiceInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected readonly IIocService IocService;
        /// <summary>
        /// Used as the key both for the language container registrations and for the
        /// ILanguageService instance. Those registrations differ by service type, so one key serves
        /// both. SwimLaneServicesInitializer resolves the same string.
        /// </summary>
        public const string KEY_UI_LANGUAGE = "UiLanguageService";
        public const string KEY_APP_CHANNEL_PROVIDER = "AppChannelProvider";
        public const string KEY_DRM_DEVICE_ID_PROVIDER = "DrmDeviceIdProvider";
        /// <summary>
        /// ScreenTypeProvider and the DRM device id provider are both registered as
        /// IValueProvider&lt;string&gt;, so only these keys keep them apart.
        /// </summary>
        public const string KEY_SCREEN_TYPE_PROVIDER = "ScreenTypeProvider";

        #region Methods

        public Task Initialize()
        {
            RegisterPinProvider(IocService);

            RegisterLanguageContainer(IocService);
            RegisterLanguageSettingsService(IocService);
            // Must follow the two calls above, because GetConcreteInstanceOfUiLanguageService
            // resolves the settings service and the keyed language container immediately.
            RegisterLanguageServices(IocService);
            RegisterExternalChannelProvider(IocService);
            RegisterSwimLaneItemProvider(IocService);

            RegisterScreenTypeProvider(IocService);

            RegisterSwimLaneInterventionHandlers(IocService);
            RegisterSwimLaneService(IocService);
            // Resolves the MAC address and SoC id providers at this point, so both keyed providers
            // must be registered before Initialize reaches this step.
            RegisterDrmDeviceIdProvider(IocService);

            // Task.WhenAll with no tasks returns a task that is already completed.
            return Task.WhenAll();
        }

        #region Helpers

        protected virtual void RegisterScreenTypeProvider(IIocService iocService)
        {
            // Only the type is given, so no ScreenTypeProvider is built during Initialize.
            iocService.RegisterType<IValueProvider<string>>(KEY_SCREEN_TYPE_PROVIDER, false, typeof(ScreenTypeProvider));
        }

        protected virtual void RegisterSwimLaneItemProvider(IIocService iocService)
        {
            iocService.RegisterType<IValueProvider<System.Collections.Generic.IEnumerable<object>, ISwimLaneItem>>(null, false, typeof(SwimLaneItemProvider));
        }

        protected virtual void RegisterSwimLaneInterventionHandlers(IIocService iocService)
        {
            // Each handler is built now. It receives the interface type, the method name via
            // nameof (so renaming that SwimLaneService method updates the name at compile time)
            // and the performance log service resolved at this moment. The handler for
            // GetSwimLaneItems carries an ISwimLane input type, while the one for GetAccessPoints
            // is parameterless.
            iocService.RegisterInstance<IParameterlessInterventionHandler<IDomainModelResult<System.Collections.Generic.IList<IAccessPoint>>>>(new PerfMonInterventionHandler<IDomainModelResult<System.Collections.Generic.IList<IAccessPoint>>>(typeof(ISwimLaneService), nameof(SwimLaneService.GetAccessPoints), IocService.Resolve<ILogService<PerformanceMetric>>(null, false)), null, false);
            iocService.RegisterInstance<IInterventionHandler<ISwimLane, IDomainModelResult<System.Collections.Generic.IList<ISwimLaneItem>>>>(new PerfMonInterventionHandler<ISwimLane, IDomainModelResult<System.Collections.Generic.IList<ISwimLaneItem>>>(typeof(ISwimLaneService), nameof(SwimLaneService.GetSwimLaneItems), IocService.Resolve<ILogService<PerformanceMetric>>(null, false)), null, false);
        }

        protected virtual void RegisterSwimLaneService(IIocService iocService)
        {
            RegisterSwimLaneService(iocService, null, GetConcreteTypesOfISwimLaneService());
        }

        protected virtual void RegisterSwimLaneService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISwimLaneService>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfISwimLaneService()
        {
            // The five types are passed in this order to RegisterSingletonType, so reordering them
            // changes what the container receives. The last entry comes from its own hook, so a
            // subclass can swap just that type.
            return new Type[] {
                typeof(SwimLaneService),
                typeof(CachingSwimLaneService),
                typeof(ClientSwimLaneHandlingSwimLaneService),
                typeof(InterveningSwimLaneService),
                GetConcreteTypeOfUnknownClientHandlingSwimLaneService(),
              };
        }

        protected virtual Type GetConcreteTypeOfUnknownClientHandlingSwimLaneService()
        {
            return typeof(UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService);
        }

        protected virtual void RegisterLanguageServices(IIocService iocService)
        {
            RegisterUiLanguageService(iocService);
        }

        protected virtual void RegisterUiLanguageService(IIocService iocService)
        {
            // Built eagerly through the factory hook and registered as a single instance under
            // KEY_UI_LANGUAGE.
            RegisterUiLanguageService(iocService, KEY_UI_LANGUAGE, GetConcreteInstanceOfUiLanguageService());
        }

        protected virtual void RegisterUiLanguageService(IIocService iocService, string key, ILanguageService concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        protected virtual ILanguageService GetConcreteInstanceOfUiLanguageService()
        {
            // Every dependency is resolved now. The language value provider and the storage both
            // come from the LanguageContainer registration made under KEY_UI_LANGUAGE. The account
            // provider and the error converter must already be in the container.
            return new UiLanguageService(
              IocService.Resolve<ILanguageSettingsService>(),
              IocService.Resolve<IReadOnlyAccountProvider>(),
              IocService.Resolve<IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error>>(),
              IocService.Resolve<IValueProvider<Language>>(KEY_UI_LANGUAGE),
              IocService.Resolve<ILanguageStorage>(KEY_UI_LANGUAGE));
        }

        protected virtual void RegisterLanguageSettingsService(IIocService iocService)
        {
            RegisterLanguageSettingsService(iocService, null, GetConcreteTypesOfILanguageSettingsService());
        }

        protected virtual void RegisterLanguageSettingsService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ILanguageSettingsService>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfILanguageSettingsService()
        {
            return new Type[] {
                typeof(LanguageSettingsService),
              };
        }

        protected virtual void RegisterLanguageContainer(IIocService iocService)
        {
            RegisterLanguageContainer(iocService, KEY_UI_LANGUAGE, GetConcreteTypesOfILanguageContainer());
        }

        protected virtual void RegisterLanguageContainer(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // LanguageContainer is registered for both ILanguageStorage and
            // IValueProvider<Language> under one key. That is why the language service can resolve
            // both interfaces with the same key.
            iocService.RegisterSingletonType<ILanguageStorage, IValueProvider<Language>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfILanguageContainer()
        {
            return new Type[] {
                typeof(LanguageContainer),
              };
        }

        protected virtual void RegisterPinProvider(IIocService iocService)
        {
            RegisterPinProvider(iocService, null, GetConcreteTypesOfIValueProviderPinTypeString());
        }

        protected virtual void RegisterPinProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IValueProvider<PinType, string>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIValueProviderPinTypeString()
        {
            // The default PIN provider is NullPinProvider, and overriding this hook replaces it.
            return new Type[] {
                typeof(NullPinProvider),
              };
        }

        protected virtual void RegisterExternalChannelProvider(IIocService iocService)
        {
            RegisterExternalChannelProvider(iocService, KEY_APP_CHANNEL_PROVIDER, GetConcreteInstanceOfExternalChannelProvider());
        }

        protected virtual void RegisterExternalChannelProvider(IIocService iocService, string key, IValueProvider<IChannel, string> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        protected virtual IValueProvider<IChannel, string> GetConcreteInstanceOfExternalChannelProvider()
        {
            // This stub is what gets registered under KEY_APP_CHANNEL_PROVIDER unless this hook is
            // overridden.
            return new ExternalChannelStubProvider();
        }

        protected virtual void RegisterDrmDeviceIdProvider(IIocService iocService)
        {
            RegisterDrmDeviceIdProvider(iocService, KEY_DRM_DEVICE_ID_PROVIDER, GetConcreteInstanceOfDrmDeviceIdProvider());
        }

        protected virtual void RegisterDrmDeviceIdProvider(IIocService iocService, string key, IValueProvider<string> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        protected virtual IValueProvider<string> GetConcreteInstanceOfDrmDeviceIdProvider()
        {
            return new DrmDeviceIdProvider(IocService.Resolve<IValueProvider<string>>("MacAddressProvider"), IocService.Resolve<IValueProvider<string>>("SocIdProvider"));
        }

        #endregion
        #endregion
    }
}
