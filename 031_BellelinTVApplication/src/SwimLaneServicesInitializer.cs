/*
 * Registers, through the injected IIocService, what the swim-lane features resolve: BTA-to-model
 * converters, a segment provider, a lazily built list of client swim-lane handlers, the hub
 * service and the swim-lane service. Initialize runs these registration steps in a fixed order and
 * returns an already completed task, so all of the work happens synchronously. Each step is a
 * virtual method. Most steps split into a parameterless entry, an overload taking a key and types
 * or an instance, and a factory hook, so a subclass can replace one piece without rewriting the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Converters.SwimLanes;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.BTAIntegration.Services.HubService;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services.SwimLanes;
using Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes;
using Bellelin.TV.DataModel;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application
{
    public class SwimLaneServicesInitializer
    {
        public SwimLaneServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Shared by every step. Some helpers read this field and others read the iocService
        /// argument; when called from Initialize, these are the same object.
        /// </summary>
        protected IIocService IocService;

        #region Methods

        public virtual Task Initialize()
        {
            // Runs first. The SwimLaneResponseConverter built inside this step resolves a VOD
            // converter that the same step registers just before it. The later steps in this class
            // do not read anything this step registers.
            RegisterBTAConverters(IocService);
            RegisterValueProviderSegment(IocService);
            RegisterClientSwimLaneHandlersProvider(IocService);
            RegisterHubService(IocService);
            RegisterSwimLaneService(IocService);

            // Returns a completed Task<bool>, so callers awaiting it continue immediately.
            return Task.FromResult(true);
        }

        #region Helpers
        protected virtual void RegisterBTAConverters(IIocService iocService)
        {
            // --- general
            iocService.RegisterType<IConverter<BTAIntegration.Model.Query, ISwimLaneItem>>(typeof(StartEndTileQueryConverter));
            iocService.RegisterType<IConverter<global::Bellelin.BTA.Model.T_BTABanner, BannerDataModel>>(typeof(BannerConverter));
            iocService.RegisterType<IConverter<global::Bellelin.BTA.Model.T_Accesspoint, AccessPointData>>(typeof(AccessPointConverter));
            iocService.RegisterType<IConverter<global::Bellelin.BTA.Model.T_SwimlaneDef, SwimLaneData>>(typeof(SwimLaneDefinitionConverter));

            // These three resolves happen now, at registration time, and not when the factory is
            // used later. Whatever the container holds for them at this moment is what gets passed
            // to SwimLaneItemFactory.Initialize.
            SwimLaneItemFactory.Initialize(
                new T_MovieToVODVariantConverter(
                    IocService.Resolve<IValueProvider<ServerType, BTAIntegration.Model.Server>>(null, false),
                    IocService.Resolve<IConverter<global::Bellelin.BTA.Model.T_TOP_MediaAssetsList, bool>>(null, false)
                ),
                IocService.Resolve<IConverter<global::Bellelin.BTA.Model.T_PriceDeterminationResult, PriceDetermination>>(null, false)
            );

            // --- VOD
            iocService.RegisterType<IConverter<global::Bellelin.BTA.Model.BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>>(typeof(SwimLaneResponseToVODSwimLaneItemConverter));

            // Built eagerly and registered as an instance. It resolves the VOD converter
            // registered on the statement above, so those two statements must keep this order. The
            // airing and banner converters come from ConverterFactory rather than the container.
            // The airing converter is cast to the program-to-airing converter interface, and that
            // cast throws InvalidCastException here if the object does not implement it.
            iocService.RegisterInstance<IConverter<global::Bellelin.BTA.Model.BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>>(new SwimLaneResponseConverter((IConverter<global::Bellelin.BTA.Model.T_Program, IAiringDataModel>)ConverterFactory.AiringConverter, ConverterFactory.BannerConverter, iocService.Resolve<IConverter<global::Bellelin.BTA.Model.BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>>(null, false)), null, false);
        }

        protected virtual void RegisterClientSwimLaneHandlersProvider(IIocService iocService)
        {
            // Builds the provider through the factory hook and passes it to the instance overload.
            // Overriding either method changes what gets registered.
            RegisterClientSwimLaneHandlersProvider(iocService, GetInstanceOfIClientSwimLaneHandlersProvider());
        }

        protected virtual void RegisterClientSwimLaneHandlersProvider(IIocService iocService, IValueProvider<System.Collections.Generic.IEnumerable<ClientSwimLane>> instance)
        {
            iocService.RegisterInstance(instance, null, false);
        }

        protected virtual IValueProvider<System.Collections.Generic.IEnumerable<ClientSwimLane>> GetInstanceOfIClientSwimLaneHandlersProvider()
        {
            // CreateClientSwimLaneHandlers is passed as a delegate, so the five handler types are
            // resolved only when the provider invokes it, not during Initialize. The handler types
            // only need to be registered by that later point.
            return new ValueProvider<System.Collections.Generic.IEnumerable<ClientSwimLane>>(CreateClientSwimLaneHandlers);
        }

        protected virtual IEnumerable<ClientSwimLane> CreateClientSwimLaneHandlers()
        {
            // A new array is built on each call. Its order (continue watching, its alternate,
            // executed recordings, planned recordings, now on TV) is the order of the returned
            // sequence.
            return new ClientSwimLane[] {
                IocService.Resolve<ContinueWatchingClientSwimLane>(),
                IocService.Resolve<ContinueWatchingAltClientSwimLane>(),
                IocService.Resolve<ExecutedRecordingsClientSwimLane>(),
                IocService.Resolve<PlannedRecordingsClientSwimLane>(),
                IocService.Resolve<NowOnTVClientSwimLane>(),
              };
        }

        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual void RegisterValueProviderClientType(IIocService iocService)
        {
            RegisterValueProviderClientType(iocService, null, GetConcreteTypesOfIValueProviderClientType());
        }

        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual void RegisterValueProviderClientType(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IValueProvider<global::Bellelin.BTA.Model.Fc_ClientType>>(key, true, concreteTypes);
        }

        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual Type[] GetConcreteTypesOfIValueProviderClientType()
        {
            return new Type[] {
                typeof(ClientTypeProvider),
              };
        }

        protected virtual void RegisterValueProviderSegment(IIocService iocService)
        {
            // A null key makes this the default, unnamed IValueProvider<IEnumerable<Segment>>
            // registration.
            RegisterValueProviderSegment(iocService, null, GetConcreteInstanceOfIValueProviderSegment());
        }

        protected virtual void RegisterValueProviderSegment(IIocService iocService, string key, IValueProvider<System.Collections.Generic.IEnumerable<Segment>> instance)
        {
            iocService.RegisterInstance(instance,
        key);
        }

        protected virtual IValueProvider<System.Collections.Generic.IEnumerable<Segment>> GetConcreteInstanceOfIValueProviderSegment()
        {
            // Resolved eagerly under the key "UiLanguageService". This is the same string that
            // UiServiceInitializer uses as KEY_UI_LANGUAGE for its language registrations, so that
            // registration must exist before this step runs.
            return new SegmentProvider(IocService.Resolve<IValueProvider<global::Selberio.Core.Language>>("UiLanguageService"));
        }

        protected virtual void RegisterHubService(IIocService iocService)
        {
            // A null key registers HubService as the default implementation. The array from the
            // hook is passed unchanged as the params argument.
            RegisterHubService(iocService, null, GetConcreteTypesOfIHubService());
        }

        protected virtual void RegisterHubService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IHubService>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIHubService()
        {
            return new Type[] {
                typeof(HubService),
              };
        }

        protected virtual void RegisterSwimLaneService(IIocService iocService)
        {
            // Registers SwimLaneService alone under a null key. UiServiceInitializer also
            // registers ISwimLaneService under a null key, with a longer type list. Which
            // registration takes effect depends on which initializer runs later and on how the
            // container treats repeated registrations.
            RegisterSwimLaneService(iocService, null, GetConcreteTypesOfISwimLaneService());
        }

        protected virtual void RegisterSwimLaneService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISwimLaneService>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfISwimLaneService()
        {
            return new Type[] {
                typeof(SwimLaneService),
              };
        }

        #endregion
        #endregion
    }
}
