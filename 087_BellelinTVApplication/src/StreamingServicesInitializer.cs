/*
 * Wires the streaming-session services into the IoC container in a fixed order and adds the
 * resulting session manager to the application's runnable list. A bridge service built on
 * entitlement, stream-checking and device services is wrapped in turn by VOD, live, notifying and
 * error-aware layers, and that chain is registered under a name as the unmanaged service.
 * StreamingSessionManager wraps the unmanaged chain together with CSC configuration and file
 * storage. The unnamed IStreamingSessionService resolves to that manager, wrapped with timeout
 * logging when the optional dependencies exist. Order matters because the runnable step resolves
 * the manager at once and pulls in everything registered before it.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using IIoCService = Bellelin.Core.InversionOfControl.IIoCService;
using ILiveStreamingSessionService = Bellelin.TV.DomainModelServices.IStreamingSessionService;
using IIoCResolutionNotRegisteredException = Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException;
using BridgeStreamingSessionService = Bellelin.TV.BTAIntegration.Services.StreamingSessionService.StreamingSessionService;
using Selberio.Core;
// using Bellelin.Core; (its IConverter, IComponentSelector and IUriProvider made those names ambiguous; the Conversion, ComponentSelection.TaskBased and Providers.TaskBased ones are meant)
using Bellelin.Core.Storage;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.VODCatalog.API.TaskBased;
using TvIntegrationStreamingSessionService = Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService;
using StreamingSessionDataModel = Bellelin.TV.DataModel.IStreamingSession;
using TVReplayStreamingConfiguration = Bellelin.TVReplay.API.InformationModel.StreamingConfiguration;
using TVReplayStreamingConfigurationDataModel = Bellelin.TV.DataModel.StreamingConfiguration;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using TVReplayConverter = Bellelin.Core.Conversion.IBidirectionalConverter<Bellelin.TVReplay.API.InformationModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration>;
using EpgStreamingConfiguration = Bellelin.TV.DomainModel.StreamingConfiguration;

namespace Bellelin.TV.Application
{
    public class StreamingServicesInitializer
    {
        #region Consts

        /// <summary>
        /// Name for the bare decorator chain, kept apart from the unnamed IStreamingSessionService
        /// registration. The unnamed one resolves the manager, so the manager must take this named
        /// one or it would end up resolving itself.
        /// </summary>
        public const string StreamingSessionUnmanagedService = "StreamingSessionUnmanagedService";
        /// <summary>
        /// Key of the IValueStorage&lt;bool&gt; handed to the error-aware layer. This class
        /// resolves it but never registers it.
        /// </summary>
        public const string DrmCacheStaleIndicationProvider = "DrmCacheStaleIndicationProvider";
        /// <summary>
        /// Key shared by the IUriProvider and IValueProvider&lt;Uri&gt; registrations, which both
        /// return the one CSC configuration provider.
        /// </summary>
        protected const string CSCUriProvider = "CSCUriProvider";

        #endregion      
        
        /// <summary>
        /// Key of the live-streaming URL provider that LiveStreamingSessionService receives.
        /// </summary>
        public const string OTTUriProviderKey = "OTTUriProviderKey";

        #region Constructors

        public StreamingServicesInitializer(IIoCService iocService)
        {
            // A null container fails here rather than later inside a factory delegate, since every
            // registration and factory uses it.
            IocService = iocService ?? throw new ArgumentNullException("iocService");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Initialize and the parameterless factories read the container through this property, so
        /// an override redirects all of their resolutions at once.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The steps run in dependency order. CSC and OTT providers and the named unmanaged chain
        /// must be registered before the last step resolves the manager. That resolution builds the
        /// manager, which resolves the unmanaged chain and ICSCConfigurationProvider, and the chain
        /// in turn resolves the OTT provider.
        /// </summary>
        public virtual void Initialize()
        {
            IIoCService iocService = IocService;

            RegisterCSCConfigurationAndUriProvider(iocService);

            RegisterOTTUriProvider(iocService);

            RegisterDataStreamingSessionService(iocService);
            
            RegisterDomainStreamingSessionService(iocService);

            RegisterStreamingSessionManager(iocService);

            RegisterStreamingSessionManagerAsRunnable(iocService);
        }

        /// <summary>
        /// Registers the concrete manager type so the runnable step and the unnamed service both
        /// get it from the container.
        /// </summary>
        protected virtual void RegisterStreamingSessionManager(IIoCService iocService)
        {
            iocService.RegisterSingleton<StreamingSessionManager>(GetConcreteObjectOfStreamingSessionManager);
            // Resolving the unnamed service yields the manager, or the manager inside a
            // timeout-logging wrapper.
            iocService.RegisterSingleton<IStreamingSessionService>(() => GetDomainStreamingSessionService(iocService));
        }

        /// <summary>
        /// Resolves the manager immediately, so its whole dependency graph is built during
        /// Initialize. IList&lt;IRunnable&gt; must already be registered and writable. The Contains
        /// check stops a repeated call from adding the same instance twice, provided the container
        /// hands back the same manager each time.
        /// </summary>
        protected virtual void RegisterStreamingSessionManagerAsRunnable(IIoCService iocService)
        {
            var runnables = iocService.ResolveToInstance<IList<IRunnable>>();
            var manager = iocService.ResolveToInstance<StreamingSessionManager>();

            if (!runnables.Contains(manager))
            {
                runnables.Add(manager);
            }
        }

        /// <summary>
        /// Starts from the manager and decorates it only if both a TaskTimeoutException log service
        /// and the named timeout provider resolve. Otherwise callers get the manager itself.
        /// </summary>
        private IStreamingSessionService GetDomainStreamingSessionService(IIoCService iocService)
        {
            IStreamingSessionService sessionService =
                iocService.ResolveToInstance<StreamingSessionManager>();

            ILogService<TaskTimeoutException> logService;

            // Only the not-registered exception makes this dependency optional. Any other
            // resolution failure propagates out of the factory.
            try
            {
                logService = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
            }
            catch (IIoCResolutionNotRegisteredException)
            {
                logService = null;
            }

            IValueProvider<TimeSpan> timeValueProvider;

            try
            {
                // Looked up by a fixed string name rather than one of this class's constants, so
                // it must match whatever registers the timeout provider.
                timeValueProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (IIoCResolutionNotRegisteredException)
            {
                timeValueProvider = null;
            }

            // Both dependencies are needed. For example, a registered log service with no timeout
            // provider leaves the manager unwrapped and unlogged.
            if (logService != null && timeValueProvider != null)
            {
                sessionService = new TimeoutLoggingStreamingSessionService(
                    sessionService,
                    timeValueProvider,
                    logService);
            }

            return sessionService;
        }

        /// <summary>
        /// Builds the manager from the named unmanaged chain, the shared CSC configuration provider
        /// and a file storage provider. It also takes two converters: one turns a string into a
        /// list of domain sessions, the other turns such a list back into a string.
        /// </summary>
        protected virtual StreamingSessionManager GetConcreteObjectOfStreamingSessionManager()
        {
            IIoCService iocService = IocService;

            // The named key is essential here; asking for the unnamed IStreamingSessionService
            // would resolve this same manager again.
            IStreamingSessionService unmanagedStreamingSessionService = iocService.ResolveToInstance<IStreamingSessionService>(StreamingSessionUnmanagedService);
            // Unnamed resolution reaches the Lazy-backed registration, so this is the same
            // instance served under CSCUriProvider.
            ICSCConfigurationProvider cscConfigurationProvider = iocService.ResolveToInstance<ICSCConfigurationProvider>();
            
            IAsyncFileStorageProvider storageProvider = iocService.ResolveToInstance<IAsyncFileStorageProvider>();
            IConverter<string, List<Bellelin.TV.DomainModel.IStreamingSession>> deserializedStorageResultProvider =
                iocService.ResolveToInstance<IConverter<string, List<Bellelin.TV.DomainModel.IStreamingSession>>>();
            IConverter<List<Bellelin.TV.DomainModel.IStreamingSession>, string> serializedStorageResultProvider = iocService
                .ResolveToInstance<IConverter<List<Bellelin.TV.DomainModel.IStreamingSession>, string>>();       
            
            return new StreamingSessionManager(unmanagedStreamingSessionService, cscConfigurationProvider, storageProvider, deserializedStorageResultProvider, serializedStorageResultProvider);
        }

        protected virtual void RegisterDomainStreamingSessionService(IIoCService iocService)
        {
            // The name puts this chain beside the unnamed registration rather than replacing it.
            iocService.RegisterSingleton<IStreamingSessionService>(() => CreateDomainModelStreamingSessionService(iocService), StreamingSessionUnmanagedService);
        }

        /// <summary>
        /// Builds the chain from the inside out, with each Get step wrapping the previous layer.
        /// The bridge is innermost and the error-aware layer outermost; the outermost layer is what
        /// the named service resolves to. Each call creates a fresh bridge and fresh wrappers.
        /// </summary>
        protected virtual IStreamingSessionService CreateDomainModelStreamingSessionService(IIoCService iocService)
        {
            BridgeStreamingSessionService streamingSessionService = GetStreamingSessionService(iocService);

            VODStreamingSessionService vodStreamingSessionService = GetVODStreamingSessionService(iocService, streamingSessionService);

            LiveStreamingSessionService liveStreamingSessionService = GetLiveStreamingSessionService(iocService, vodStreamingSessionService);

            NotifyingStreamingSessionService notifyingStreamingSessionService = GetNotifyingStreamingSessionService(iocService, liveStreamingSessionService);

            var errorAwareStreamingSessionService = GetErrorAwareStreamingSessionService(iocService, notifyingStreamingSessionService);

            return errorAwareStreamingSessionService;
        }

        private ErrorAwareStreamingSessionService GetErrorAwareStreamingSessionService(IIoCService iocService,
            IStreamingSessionService notifyingStreamingSessionService)
        {
            // No exception is caught here, so an unregistered DrmCacheStaleIndicationProvider key
            // makes building the whole chain fail.
            var drmCacheStaleIndicationProvider = iocService.ResolveToInstance<IValueStorage<bool>>(DrmCacheStaleIndicationProvider);

            return new ErrorAwareStreamingSessionService(notifyingStreamingSessionService, drmCacheStaleIndicationProvider);
        }

        private NotifyingStreamingSessionService GetNotifyingStreamingSessionService(IIoCService iocService,
            IStreamingSessionService streamingSessionService)
        {
            IPublisher publisher = iocService.ResolveToInstance<IPublisher>();
            IConverter<DomainModel.IStreamingSession, Messages.Model.StreamingSession> streamingSessionConverter = iocService.ResolveToInstance<IConverter<DomainModel.IStreamingSession, Messages.Model.StreamingSession>>();
            // Pairs the inner service with the publisher and a converter from domain sessions to
            // the message-model StreamingSession.
            return new NotifyingStreamingSessionService(streamingSessionService, publisher, streamingSessionConverter);
        }

        /// <summary>
        /// Takes the VOD layer through the data-level session interface. It adds the airing
        /// service, the OTT URL provider and a set of converters between data, domain and TV-replay
        /// shapes, in both directions for sessions.
        /// </summary>
        private LiveStreamingSessionService GetLiveStreamingSessionService(IIoCService iocService,
            TvIntegrationStreamingSessionService streamingSessionService)
        {
            IAiringService airingService = iocService.ResolveToInstance<IAiringService>();
            // Resolved by OTTUriProviderKey, so RegisterOTTUriProvider must have run before this
            // factory is invoked.
            var ottUriProvider = iocService.ResolveToInstance<IValueProvider<string, Uri>>(OTTUriProviderKey);
            IConverter<StreamingSessionDataModel, DomainModel.IStreamingSession> dataModelSessionConverter = iocService.ResolveToInstance<IConverter<StreamingSessionDataModel, DomainModel.IStreamingSession>>();
            IConverter<DomainModel.IStreamingSession, StreamingSessionDataModel> domainSessionConverter = iocService.ResolveToInstance<IConverter<DomainModel.IStreamingSession, StreamingSessionDataModel>>();
            IConverter<DomainModel.IAccount, DataModel.IAccount> accountConverter = iocService.ResolveToInstance<IConverter<DomainModel.IAccount, DataModel.IAccount>>();
            IConverter<DomainModel.IUser, DataModel.IUser> userConverter = iocService.ResolveToInstance<IConverter<DomainModel.IUser, DataModel.IUser>>();
            IConverter<DomainModel.IChannel, IChannelDataModel> channelConverter = iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IChannelDataModel>>();
            IConverter<DomainModel.IAiring, IAiringDataModel> airingConverter = iocService.ResolveToInstance<IConverter<DomainModel.IAiring, IAiringDataModel>>();
            IConverter<DomainModel.IRecording, IRecordingDataModel> recordingConverter = iocService.ResolveToInstance<IConverter<DomainModel.IRecording, IRecordingDataModel>>();
            IConverter<DomainModel.IVOD, IVODDataModel> vodConverter = iocService.ResolveToInstance<IConverter<DomainModel.IVOD, IVODDataModel>>();
            IConverter<EpgStreamingConfiguration, TVReplayStreamingConfigurationDataModel> tvReplayConverter =
                iocService.ResolveToInstance<IConverter<EpgStreamingConfiguration, TVReplayStreamingConfigurationDataModel>>();
            // Both tuple converters pair a data-model session with a domain channel. They differ
            // only in producing a recording or an airing session.
            IConverter<Tuple<StreamingSessionDataModel, DomainModel.IChannel>, DomainModel.IRecordingStreamingSession> recordingStreamingSessionConverter =
                iocService.ResolveToInstance<IConverter<Tuple<StreamingSessionDataModel, DomainModel.IChannel>, DomainModel.IRecordingStreamingSession>>();
            IConverter<Tuple<StreamingSessionDataModel, DomainModel.IChannel>, DomainModel.IAiringStreamingSession> airingStreamingSessionConverter =
                iocService.ResolveToInstance<IConverter<Tuple<StreamingSessionDataModel, DomainModel.IChannel>, DomainModel.IAiringStreamingSession>>();
            IConverter<StreamingSessionDataModel, DomainModel.IChannelStreamingSession> channelStreamingSessionConverter =
                iocService.ResolveToInstance<IConverter<StreamingSessionDataModel, DomainModel.IChannelStreamingSession>>();
            IConverter<StreamingSessionDataModel, DomainModel.IVODStreamingSession> vodStreamingSessionConverter =
                iocService.ResolveToInstance<IConverter<StreamingSessionDataModel, DomainModel.IVODStreamingSession>>();
            IConverter<StreamingSessionDataModel, DomainModel.IVODVariantStreamingSession> vodVariantStreamingSessionConverter =
                iocService.ResolveToInstance<IConverter<StreamingSessionDataModel, DomainModel.IVODVariantStreamingSession>>();
            IConverter<DataModel.Error, DomainModel.Error> errorConverter = 
                iocService.ResolveToInstance<IConverter<DataModel.Error, DomainModel.Error>>();
            return new LiveStreamingSessionService(
                streamingSessionService,
                airingService,
                ottUriProvider,
                dataModelSessionConverter,
                domainSessionConverter,
                accountConverter,
                userConverter,
                channelConverter,
                airingConverter,
                recordingConverter, 
                vodConverter, 
                tvReplayConverter,
                recordingStreamingSessionConverter,
                airingStreamingSessionConverter,
                channelStreamingSessionConverter,
                vodStreamingSessionConverter,
                vodVariantStreamingSessionConverter,
                errorConverter);
        }

        /// <summary>
        /// Wraps whichever data-level service is passed in with the customer provider and the
        /// browse and rent services. Here that is always a new bridge instance.
        /// </summary>
        private VODStreamingSessionService GetVODStreamingSessionService(IIoCService iocService, TvIntegrationStreamingSessionService streamingSessionService)
        {
            IValueProvider<ICustomer> customerProvider = iocService.ResolveToInstance<IValueProvider<ICustomer>>();
            IBrowseService vodService = iocService.ResolveToInstance<IBrowseService>();
            IRentService userVodService = iocService.ResolveToInstance<IRentService>();

            return new VODStreamingSessionService(streamingSessionService, customerProvider, vodService, userVodService);
        }

        /// <summary>
        /// Resolves the bridge's twelve dependencies on each call and constructs a new bridge.
        /// Nothing is cached, so two calls give two separate bridges.
        /// </summary>
        private BridgeStreamingSessionService GetStreamingSessionService(IIoCService iocService)
        {
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> componentSelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            IEntitlementService entitlementService = iocService.ResolveToInstance<IEntitlementService>();
            IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            IConcurrentStreamCheckingService concurrentStreamCheckingService = iocService.ResolveToInstance<IConcurrentStreamCheckingService>();
            IValueProvider<ISystemInformation> deviceInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            IMediaConsumptionCapability mediaConsumptionCapability = iocService.ResolveToInstance<IMediaConsumptionCapability>();

            IConverter<IAiringDataModel, TV.Model.BroadcastIdentifier> broadCastIdentifierConverter = iocService.ResolveToInstance<IConverter<IAiringDataModel, TV.Model.BroadcastIdentifier>>();
            IConverter<IAccount, TV.Model.AccountIdentifier> accountIdentifierConverter = iocService.ResolveToInstance<IConverter<IAccount, TV.Model.AccountIdentifier>>();
            IConverter<ISystemInformation, TV.Model.ClientIdentifier> clientIdentifierConverter = iocService.ResolveToInstance<IConverter<ISystemInformation, TV.Model.ClientIdentifier>>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();

            IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();
            // Alias for the bidirectional converter between the TV-replay API and data-model
            // streaming configurations.
            TVReplayConverter tvReplayConverter = iocService.ResolveToInstance<TVReplayConverter>();
            
            BridgeStreamingSessionService streamingService = new BridgeStreamingSessionService(componentSelector,
                entitlementService,
                globalDataService,
                concurrentStreamCheckingService,
                deviceInformationProvider,
                mediaConsumptionCapability,
                broadCastIdentifierConverter,
                accountIdentifierConverter,
                clientIdentifierConverter,
                timeService,
                consumptionContextProvider,
                tvReplayConverter);
            return streamingService;
        }

        protected virtual void RegisterDataStreamingSessionService(IIoCService iocService)
        {
            // The data-level registration is independent of the domain chain.
            // CreateDomainModelStreamingSessionService builds its own bridge and VOD pair and
            // never resolves this one.
            iocService.RegisterSingleton<TvIntegrationStreamingSessionService>(GetConcreteInstanceOfDataIStreamingSessionService);
        }

        /// <summary>
        /// Builds the same bridge-plus-VOD pair as GetStreamingSessionService followed by
        /// GetVODStreamingSessionService, but inline. It reads the container through IocService
        /// instead of a parameter, so overriding it does not change the domain chain.
        /// </summary>
        protected virtual TvIntegrationStreamingSessionService GetConcreteInstanceOfDataIStreamingSessionService()
        {
            IIoCService iocService = IocService;

            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> componentSelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            IEntitlementService entitlementService = iocService.ResolveToInstance<IEntitlementService>();
            IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            IConcurrentStreamCheckingService concurrentStreamCheckingService = iocService.ResolveToInstance<IConcurrentStreamCheckingService>();
            IValueProvider<ISystemInformation> deviceInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            IMediaConsumptionCapability mediaConsumptionCapability = iocService.ResolveToInstance<IMediaConsumptionCapability>();

            IConverter<IAiringDataModel, TV.Model.BroadcastIdentifier> broadCastIdentifierConverter = iocService.ResolveToInstance<IConverter<IAiringDataModel, TV.Model.BroadcastIdentifier>>();
            IConverter<IAccount, TV.Model.AccountIdentifier> accountIdentifierConverter = iocService.ResolveToInstance<IConverter<IAccount, TV.Model.AccountIdentifier>>();
            IConverter<ISystemInformation, TV.Model.ClientIdentifier> clientIdentifierConverter = iocService.ResolveToInstance<IConverter<ISystemInformation, TV.Model.ClientIdentifier>>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();

            IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();
            TVReplayConverter tvReplayConverter = iocService.ResolveToInstance<TVReplayConverter>();
            BridgeStreamingSessionService bridgeStreamingService = new BridgeStreamingSessionService(componentSelector,
                entitlementService,
                globalDataService,
                concurrentStreamCheckingService,
                deviceInformationProvider,
                mediaConsumptionCapability,
                broadCastIdentifierConverter,
                accountIdentifierConverter,
                clientIdentifierConverter,
                timeService,
                consumptionContextProvider,
                tvReplayConverter);

            IValueProvider<ICustomer> customerProvider = iocService.ResolveToInstance<IValueProvider<ICustomer>>();
            IBrowseService vodService = iocService.ResolveToInstance<IBrowseService>();
            IRentService userVodService = iocService.ResolveToInstance<IRentService>();

            VODStreamingSessionService vodStreamingSessionService =
                new VODStreamingSessionService(bridgeStreamingService, customerProvider, vodService, userVodService);

            return vodStreamingSessionService;
        }

        protected virtual void RegisterOTTUriProvider(IIoCService iocService)
        {
            // Registered under OTTUriProviderKey, and the live layer resolves it by that name.
            iocService.RegisterSingleton<IValueProvider<string, Uri>>(GetConcreteInstanceOfOTTUriProvider, 
                OTTUriProviderKey);
        }

        /// <summary>
        /// LiveStreamingUrlProvider depends only on the boot configuration settings service, which
        /// has to be registered before this factory runs.
        /// </summary>
        protected virtual IValueProvider<string, Uri> GetConcreteInstanceOfOTTUriProvider()
        {
            IBootConfigurationSettingsService bootConfigSettingsProvider = IocService.ResolveToInstance<IBootConfigurationSettingsService>();
            return new LiveStreamingUrlProvider(bootConfigSettingsProvider);
        }

        protected virtual void RegisterCSCConfigurationAndUriProvider(IIoCService iocService)
        {
            // The Lazy makes all three registrations share one provider instance. It also defers
            // creating that instance and resolving its dependencies until the first of them is
            // resolved. Lazy<T> built from a delegate runs that delegate at most once, even under
            // concurrent first access.
            var lazyCscConfiguration = new Lazy<ConcurrentStreamCheckingConfigurationProvider>(CreateCSCConfigurationProvider);

            // IUriProvider and IValueProvider<Uri> both use the CSCUriProvider name.
            // ICSCConfigurationProvider is registered unnamed, which is how the manager factory
            // looks it up.
            iocService.RegisterSingleton<IUriProvider>(() => lazyCscConfiguration.Value, CSCUriProvider);
            iocService.RegisterSingleton<IValueProvider<Uri>>(() => lazyCscConfiguration.Value, CSCUriProvider);
            iocService.RegisterSingleton<ICSCConfigurationProvider>(() => lazyCscConfiguration.Value);
        }

        /// <summary>
        /// Called through the Lazy, so it normally runs once. The boot settings and configuration
        /// service must be registered by the time any CSC registration is first resolved.
        /// </summary>
        protected virtual ConcurrentStreamCheckingConfigurationProvider CreateCSCConfigurationProvider()
        {
            IIoCService iocService = IocService;

            var bootConfigSettingsProvider = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            var configurationService = iocService.ResolveToInstance<IConfigurationService>();

            return new ConcurrentStreamCheckingConfigurationProvider(bootConfigSettingsProvider, configurationService);
        }

        #endregion
    }
}
