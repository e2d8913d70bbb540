/*
 * Registers the swim lane pipeline in an inversion-of-control container: converters from BTA
 * response types to TV application models, a provider of client-side swim lane handlers, the hub
 * service and the swim lane aggregation service. Initialize runs the four registration steps in a
 * fixed order. Every registration is a factory delegate, so the objects it builds and the
 * dependencies it resolves are created only when first resolved. Two response converters are held
 * in thread-safe Lazy fields, so each is built once and the same instance backs two interface
 * registrations. The registration and factory methods are mostly virtual, so a subclass can
 * replace one part and keep the rest.
 */
using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Time;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Converters.SwimLanes;
using Bellelin.TV.BTAIntegration.Services.HubService;

using Bellelin.TV.Application.Services.Swimlane;
using Bellelin.TV.Application.Converters.Swimlane;
using Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping;
using Bellelin.TV.Application.Factories;

using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services.SwimLanes;
using Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes;

using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.Subscription.API;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.API.VODCatalog;
using Selberio.Core;
using System.Collections.Generic;
using Bellelin.BTA.Bridge.Services.TaskBased;
using AccessPointConverter = Bellelin.TV.BTAIntegration.Converters.SwimLanes.AccessPointConverter;
using ContinueWatchingClientSwimLane = Bellelin.TV.Application.Services.Swimlane.ContinueWatchingClientSwimLane;
using IRecordingService = Bellelin.TV.DomainModelServices.IRecordingService;
using IRental = Bellelin.TV.Renting.API.IRental;
using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using Language = Selberio.Core.Language;
using Price = Bellelin.BTA.Model.Price;
using Server = Bellelin.TV.BTAIntegration.Model.Server;


namespace Bellelin.TV.Application
{
    /// <summary>
    /// Holds the container and the two lazily built converters; subclasses change what is
    /// registered by overriding the virtual Register and Get methods.
    /// </summary>
    public class SwimLaneServicesInitializer
    {
        #region Fields

        /// <summary>
        /// Built on first access to Value by GetSwimlaneResponseToVodSwimlaneItemConverter; both
        /// IVOD converter registrations return this one instance.
        /// </summary>
        private Lazy<SwimLaneResponseToVODSwimLaneItemConverter> _SwimLaneResponseToVODSwimLaneItemConverter;
        /// <summary>
        /// Built on first access to Value by GetSwimLaneResponseConverter, which resolves the IVOD
        /// converters and so forces the field above first; both GroupedDataModel registrations
        /// return this one instance.
        /// </summary>
        private Lazy<SwimLaneResponseConverter> _SwimLaneResponseConverter;
        /// <summary>
        /// Registration happens into this container, and each factory method resolves its
        /// dependencies from it when the container invokes that method.
        /// </summary>
        protected IIoCService IocService;
        protected const string SylatroHttpClientNameKey = "SylatroHttpClient";
        #endregion


        #region Constructor

        public SwimLaneServicesInitializer( IIoCService ioc )
        {
            // A null container throws here at once rather than later inside a deferred factory.
            IocService = ioc ?? throw new ArgumentNullException( "ioc" );

            // Only the factory delegates are stored, and nothing is resolved yet, so the
            // constructor can run before the time and credit services are registered.
            // ExecutionAndPublication makes concurrent first reads run the factory once and share
            // its result.
            _SwimLaneResponseToVODSwimLaneItemConverter = new Lazy<SwimLaneResponseToVODSwimLaneItemConverter>( GetSwimlaneResponseToVodSwimlaneItemConverter, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication );
            _SwimLaneResponseConverter = new Lazy<SwimLaneResponseConverter>( GetSwimLaneResponseConverter, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication );
        }

        #endregion


        #region Methods

        /// <summary>
        /// Order matters mainly for the eager resolutions in RegisterBTAConverters; the hub and
        /// swim lane factories registered later resolve converters from the first step only when
        /// those services are first requested.
        /// </summary>
        public virtual void Initialize()
        {
            IIoCService iocService = IocService;
            RegisterBTAConverters( iocService );
            RegisterClientSwimLaneHandlersProvider( iocService );
            RegisterHubService( iocService );
            RegisterSwimLaneService( iocService );
        }

        #region Converters

        /// <summary>
        /// Registers the type, query, screen, banner, access point and swim lane definition
        /// converters, then the NTE2 swim lane response converters. Unlike the rest of this class,
        /// it resolves the T_Movie and price determination converters immediately, so those must
        /// already be registered when Initialize runs.
        /// </summary>
        protected virtual void RegisterBTAConverters( IIoCService ioc )
        {
            // The access point type, query type and screen converters that the converters and services below resolve.
            ioc.RegisterSingleton<IConverter<Bellelin.BTA.Model.AccesspointType, Bellelin.TV.BTAIntegration.Model.AccesspointType>>( () => new AccesspointTypeConverter() );
            // The container hands out the static QueryTypeConverter.Instance rather than
            // constructing a new converter.
            ioc.RegisterSingleton<IBidirectionalConverter<ItemQueryTypeEnum, QueryType>>( () => QueryTypeConverter.Instance );
            ioc.RegisterSingleton<IConverter<ScreenType, Screen>>( () => new ScreenTypeConverter() );
            // These use Register rather than RegisterSingleton, and each lambda constructs a new
            // converter whenever the container invokes it.
            ioc.Register<IConverter<Query, ISwimLaneItem>>( () => new StartEndTileQueryConverter() );
            ioc.Register<IConverter<T_BTABanner, BannerDataModel>>( () => new BannerConverter() );
            // The access point type converter is resolved inside the lambda, so it is looked up
            // each time this converter is built.
            ioc.Register<IConverter<T_Accesspoint, AccessPointData>>( () => new AccessPointConverter( ioc.ResolveToInstance<IConverter<Bellelin.BTA.Model.AccesspointType, Bellelin.TV.BTAIntegration.Model.AccesspointType>>() ) );
            ioc.Register<IConverter<T_SwimlaneDef, SwimLaneData>>( () => new SwimLaneDefinitionConverter( ioc.ResolveToInstance<IBidirectionalConverter<ItemQueryTypeEnum, QueryType>>() ) );

            var vodVariantConverter = ioc.ResolveToInstance<IConverter<T_Movie, IVODVariant>>();
            var priceDeterminationConverter = ioc.ResolveToInstance<IConverter<T_PriceDeterminationResult, PriceDetermination>>();
            // Configures the static SwimLaneItemFactory at registration time, with converters
            // resolved now rather than at resolve time.
            ContextMappers.SwimLaneContextMapping.SwimLaneItemFactory.Initialize( vodVariantConverter, priceDeterminationConverter );

            // nte2 swim lane to list of vod
            ioc.Register<IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>>( () => _SwimLaneResponseToVODSwimLaneItemConverter.Value );
            // nte2 swim lane to observable of vod
            ioc.Register<IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>>>( () => _SwimLaneResponseToVODSwimLaneItemConverter.Value );

            // nte2 swim lane to list of grouped data model
            ioc.RegisterSingleton<IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>>( () => _SwimLaneResponseConverter.Value );

            // nte2 swim lane to observable of grouped data model
            ioc.RegisterSingleton<IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>>>( () => _SwimLaneResponseConverter.Value );

            // nte2 swim lane to list of vod variant group
            ioc.RegisterSingleton<IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IEnumerable<IVODVariantGroup>>>(
                () => new SwimLaneResponseToVODVariantGroupSwimLaneItemConverter(
                    ioc.ResolveToInstance<IVODDataAggregationFactory>(),
                    ioc.ResolveToInstance<IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant>>()
                )
            );

            // nte2 swim lane to list of grouped data model
            ioc.RegisterSingleton<IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>>>(
                () => new SwimLaneResponseToGroupDataModelsConverter(
                    ConverterFactory.AiringConverter,
                    ConverterFactory.BannerConverter,
                    ioc.ResolveToInstance<IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IEnumerable<IVODVariantGroup>>>()
                )
            );
        }

        /// <summary>
        /// Runs when the Lazy is first read, resolving the Bellelin.Core.Time ITimeService and the
        /// credit service at that moment, so both must be registered before any IVOD converter is
        /// resolved.
        /// </summary>
        private SwimLaneResponseToVODSwimLaneItemConverter GetSwimlaneResponseToVodSwimlaneItemConverter()
        {
            IIoCService iocService = IocService;

            var timeService = iocService.ResolveToInstance<ITimeService>();
            var creditService = iocService.ResolveToInstance<ICreditService>();

            return new SwimLaneResponseToVODSwimLaneItemConverter( timeService, creditService );
        }

        /// <summary>
        /// Combines ConverterFactory's static airing and banner converters with the two IVOD
        /// converters from the container. With the registrations made in RegisterBTAConverters,
        /// both resolve to the same Lazy value, so one SwimLaneResponseToVODSwimLaneItemConverter
        /// is passed twice under its two interfaces.
        /// </summary>
        private SwimLaneResponseConverter GetSwimLaneResponseConverter()
        {
            IIoCService iocService = IocService;
            IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> nte2SwimlaneToVODListSwimLane = iocService.ResolveToInstance<IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>>>();
            IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>> nte2SwimlaneToVODObservableSwimLane = iocService.ResolveToInstance<IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>>>();
            return new SwimLaneResponseConverter(ConverterFactory.AiringConverter, ConverterFactory.BannerConverter, nte2SwimlaneToVODListSwimLane, nte2SwimlaneToVODObservableSwimLane);
        }

        #endregion

        #region Client Swimlanes Handlers

        /// <summary>
        /// The method group is passed as the factory, so no handler or service is created here.
        /// </summary>
        protected virtual void RegisterClientSwimLaneHandlersProvider( IIoCService ioc )
        {
            // provider of collection of client swimlane handlers
            ioc.RegisterSingleton( GetInstanceOfIClientSwimLaneHandlersProvider );
        }

        /// <summary>
        /// The return type is the fully qualified Bellelin.Core.Providers interface, not the
        /// unqualified IValueProvider resolved elsewhere, so consumers must resolve that interface.
        /// CreateClientSwimLaneHandlers is passed as a delegate, which leaves the timing of handler
        /// construction to ValueProvider.
        /// </summary>
        protected virtual Bellelin.Core.Providers.IValueProvider<IEnumerable<ClientSwimLane>> GetInstanceOfIClientSwimLaneHandlersProvider()
        {
            return new Bellelin.Core.Providers.ValueProvider<IEnumerable<ClientSwimLane>>( CreateClientSwimLaneHandlers );
        }

        /// <summary>
        /// Each call resolves the services again and constructs five new handlers. The recording
        /// and channel services are resolved once and shared by the handlers that need them.
        /// </summary>
        protected virtual IEnumerable<ClientSwimLane> CreateClientSwimLaneHandlers()
        {
            IIoCService ioc = IocService;

            // resolve services required by client swimlane
            var lastViewedPositionProvider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var recordingService = ioc.ResolveToInstance<IRecordingService>();
            var airingService = ioc.ResolveToInstance<IAiringService>();
            var channelService = ioc.ResolveToInstance<IChannelService>();
            var vodCatalogBrowseService = ioc.ResolveToInstance<IVODCatalogBrowseService>();
            var bootConfigurationSettingsService = ioc.ResolveToInstance<IBootConfigurationSettingsService>();
            // This is the task-based ITimeService, a different type from the one the VOD item
            // converter receives.
            var timeService = ioc.ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();
            var clientProfileValueProvider = ioc.ResolveToInstance<IValueProvider<ClientProfileInformation>>();

            // create client swimlane handlers
            var continueWatchingClientSwimLane = new ContinueWatchingClientSwimLane( lastViewedPositionProvider, recordingService, airingService, channelService, vodCatalogBrowseService, bootConfigurationSettingsService, timeService );
            var executedRecordingsClientSwimLane = new ExecutedRecordingsClientSwimLane( recordingService, clientProfileValueProvider );
            var plannedRecordingsClientSwimLane = new PlannedRecordingsClientSwimLane( recordingService, clientProfileValueProvider );
            var nowOnTVClientSwimLane = new NowOnTVClientSwimLane( channelService );
            var radioChannelClientSwimLane = new RadioChannelClientSwimLane( channelService );

            // Consumers enumerate the handlers in this order: continue watching, executed
            // recordings, planned recordings, now on TV, then radio.
            return new ClientSwimLane[]
            {
                continueWatchingClientSwimLane,
                executedRecordingsClientSwimLane,
                plannedRecordingsClientSwimLane,
                nowOnTVClientSwimLane,
                radioChannelClientSwimLane
            };
        }

        #endregion

        #region Hub

        /// <summary>
        /// The hub's dependencies are resolved when the container runs
        /// GetConcreteInstanceOfIHubService, not at registration.
        /// </summary>
        protected virtual void RegisterHubService( IIoCService ioc )
        {
            ioc.RegisterSingleton<IHubService>( GetConcreteInstanceOfIHubService );
        }

        /// <summary>
        /// Resolves the network request parameter factory selector and the NTE2 hub service. It
        /// also resolves the access point, swim lane definition and screen converters that
        /// RegisterBTAConverters registers, so an override of that method must still provide them.
        /// </summary>
        protected virtual IHubService GetConcreteInstanceOfIHubService()
        {
            IIoCService ioc = IocService;

            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> requestParametersFactorySelector = ioc.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            INte2HubService nte2HubService = ioc.ResolveToInstance<INte2HubService>();
            IConverter<T_Accesspoint, AccessPointData> accessPointDataConverter = ioc.ResolveToInstance<IConverter<T_Accesspoint, AccessPointData>>();
            IConverter<T_SwimlaneDef, SwimLaneData> swimLaneDataConverter = ioc.ResolveToInstance<IConverter<T_SwimlaneDef, SwimLaneData>>();
            IConverter<ScreenType, Screen> screenConverter = ioc.ResolveToInstance<IConverter<ScreenType, Screen>>();

            return new HubService( requestParametersFactorySelector, nte2HubService, accessPointDataConverter, swimLaneDataConverter, screenConverter );
        }
        #endregion

        #region SwimLane

        /// <summary>
        /// The lambda captures the ioc argument, while the hub and handler factories read the
        /// IocService field; Initialize passes the field, so both refer to the same container.
        /// </summary>
        protected virtual void RegisterSwimLaneService( IIoCService ioc )
        {
            ioc.RegisterSingleton<ISwimLaneService>( () => GetConcreteInstanceOfISwimLaneService( ioc ) );
        }

        /// <summary>
        /// Private, so unlike the other factories a subclass cannot override it. It resolves
        /// seventeen dependencies and passes them to SwimLaneAggregationService in constructor
        /// order.
        /// </summary>
        private ISwimLaneService GetConcreteInstanceOfISwimLaneService( IIoCService iocService )
        {
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> requestParametersFactorySelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            INte2SwimlaneService nte2SwimlaneService = iocService.ResolveToInstance<INte2SwimlaneService>();
            IPackageService packageService = iocService.ResolveToInstance<IPackageService>();
            ICreditService creditService = iocService.ResolveToInstance<ICreditService>();
            IRentService rentService = iocService.ResolveToInstance<IRentService>();
            IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            IValueProvider<ICustomer> customerValueProvider = iocService.ResolveToInstance<IValueProvider<ICustomer>>();
            IValueProvider<ServerType, Server> serverValueProvider = iocService.ResolveToInstance<IValueProvider<ServerType, Server>>();
            IValueProvider<Fc_ClientType> clientTypeValueProvider = iocService.ResolveToInstance<IValueProvider<Fc_ClientType>>();
            IValueProvider<Language> languageValueProvider = iocService.ResolveToInstance<IValueProvider<Language>>();
            IValueProvider<IEnumerable<Segment>> segmentsValueProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            // This converter and the list converter on the next line both resolve to the single
            // Lazy SwimLaneResponseConverter.
            IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>> swimLaneResponseToObservableGroupedDataModelConverter = iocService.ResolveToInstance<IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>>>();
            IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> swimLaneResponseToListGroupedDataModelConverter = iocService.ResolveToInstance<IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>>();
            // This is the tuple converter that combines the response with package item ids,
            // rentals and credits keyed by string. It wraps the VOD variant group converter
            // registered just before it.
            IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>> swimLaneResponseToListGroupDataModelConverter = iocService.ResolveToInstance<IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>>>();
            // This is the same QueryTypeConverter.Instance that the swim lane definition converter
            // receives.
            IBidirectionalConverter<ItemQueryTypeEnum, QueryType> itemQueryTypeEnumToQueryTypeConverter = iocService.ResolveToInstance<IBidirectionalConverter<ItemQueryTypeEnum, QueryType>>();
            IValueProvider<ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceInformationConverter = iocService.ResolveToInstance<IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId>>();
            // create swim lane service
            return new SwimLaneAggregationService( requestParametersFactorySelector, nte2SwimlaneService, packageService, creditService, rentService, globalDataService, customerValueProvider, serverValueProvider, clientTypeValueProvider, languageValueProvider, segmentsValueProvider, swimLaneResponseToObservableGroupedDataModelConverter, swimLaneResponseToListGroupedDataModelConverter, swimLaneResponseToListGroupDataModelConverter, itemQueryTypeEnumToQueryTypeConverter, systemInformationProvider, deviceInformationConverter );
        }
        #endregion Swimlane
        #region Native Http Client
        /// <summary>
        /// Returns whatever the container has registered for IHttpClient; because the method is
        /// virtual, a subclass can supply another client.
        /// </summary>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            return IocService.ResolveToInstance<IHttpClient>();
        }

        #endregion
        #endregion
    }
}
