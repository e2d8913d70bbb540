/*
 * Registers player-related services in an IoC container and builds the local device's player as a
 * stack of decorators around a native player that a subclass supplies. Initialize registers
 * factory methods rather than finished instances, so each factory resolves its dependencies when
 * the container invokes it. The local device watcher and the local discovery service share one
 * lazily created instance, keyed LOCAL_DISCOVERY, and creating it builds the whole player chain.
 * After initialization, the container's callback passes the discovery services to the concrete
 * device-for-player provider.
 */
using Selberio.Core;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.DeviceManagement;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.Player.Discovery;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.Player.Players;
using Bellelin.TV.Application.Player.Services;
using Bellelin.TV.Application.Providers.Players;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using IDevice = Bellelin.Player.API.IDevice;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.Renting.API;
using Bellelin.TV.StreamMarkerHandlingService.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IChannelStreamingSession = Bellelin.TV.DomainModel.IChannelStreamingSession;
using IAiringStreamingSession = Bellelin.TV.DomainModel.IAiringStreamingSession;
using IRecordingStreamingSession = Bellelin.TV.DomainModel.IRecordingStreamingSession;
using IVODStreamingSession = Bellelin.TV.DomainModel.IVODStreamingSession;
using IVODVariantStreamingSession = Bellelin.TV.DomainModel.IVODVariantStreamingSession;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Airing = Bellelin.TV.Messages.Model.Airing;
using Program = Bellelin.TV.Messages.Model.Program;
using StreamingSession = Bellelin.TV.Messages.Model.StreamingSession;
using IUser = Bellelin.TV.DomainModel.IUser;
using IReadOnlyTimeService = Bellelin.Core.TimeServices.TaskBased.IReadOnlyTimeService;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Subclasses customise registration by overriding the virtual Register and GetConcreteInstance
    /// methods, and they must implement CreateLocalNativePlayer.
    /// </summary>
    public abstract class PlayerInitializer : IInitializationAware
    {
        /// <summary>
        /// Key used both to register the local watcher and discovery service and to resolve the
        /// discovery service again in GetAllDeviceDiscoveryServices.
        /// </summary>
        public const string LOCAL_DISCOVERY = "LOCAL_DISCOVERY";

        protected virtual IIoCService IocService { get; }

        public PlayerInitializer(IIoCService iocService)
        {
            // A null container fails here at construction, before any registration is attempted.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }
        /// <summary>
        /// Only registrations happen here. Discovery wiring waits for OnAfterInitialization, when
        /// the registered factories can be resolved.
        /// </summary>
        public virtual void Initialize()
        {
            IIoCService iocService = IocService;
            RegisterDeviceForPlayerProvider(iocService);
            RegisterPlayerStreamingSessionService(iocService); 
            RegisterLocalDeviceWatcherService(iocService);
            RegisterGoogleCastLanguageProvider(iocService);
            RegisterGoogleCastLinkedMediaAssetService(iocService);
        }
        protected virtual void SetupDeviceDiscoveryListenerServices()
        {            
            // ConvertDecorating looks through the resolved provider for a DeviceForPlayerProvider.
            // The null-conditional operator and the null check skip the wiring when nothing is
            // registered or no such instance is found.
            DeviceForPlayerProvider service = IocService.ResolveToInstance<IValueProvider<IPlayer, IDevice>>()?.ConvertDecorating<IValueProvider<IPlayer, IDevice>, DeviceForPlayerProvider>();

            if (service != null)
            {
                // Resolving the LOCAL_DISCOVERY service can run the lazy factory for the first
                // time. That builds the local device and its full player chain at this point.
                ICollection<IDeviceDiscoveryService> services = GetAllDeviceDiscoveryServices();
                service.AddServices(services.ToArray());
            }
        }

        /// <summary>
        /// The base list holds only the local discovery service. Overrides can return further
        /// discovery services to be added to the provider.
        /// </summary>
        protected virtual ICollection<IDeviceDiscoveryService> GetAllDeviceDiscoveryServices()
        {
            return new List<IDeviceDiscoveryService>()
            {
                IocService.ResolveToInstance<IDeviceDiscoveryService>(LOCAL_DISCOVERY)
            };
        }

        protected virtual void RegisterDeviceForPlayerProvider(IIoCService iocService)
        {
            // The method group is registered as the factory, so an override of
            // GetConcreteInstanceOfDeviceForPlayerProvider takes effect without overriding this
            // method.
            iocService.RegisterSingleton(GetConcreteInstanceOfDeviceForPlayerProvider);
        }
        /// <summary>
        /// A replacement here only receives discovery services in
        /// SetupDeviceDiscoveryListenerServices if it is, or decorates, a DeviceForPlayerProvider.
        /// </summary>
        protected virtual IValueProvider<IPlayer, IDevice> GetConcreteInstanceOfDeviceForPlayerProvider()
        {
            return new DeviceForPlayerProvider();
        }

        protected virtual void RegisterPlayerStreamingSessionService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfPlayerStreamingSessionService);
        }       

        /// <summary>
        /// All constructor dependencies are resolved from the container when the factory runs. This
        /// includes the device-for-player provider registered by RegisterDeviceForPlayerProvider.
        /// </summary>
        protected virtual IPlayerStreamingSessionService GetConcreteInstanceOfPlayerStreamingSessionService()
        {
            IIoCService iocService = IocService;
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkTypeSpecificRequestParametersFactorySelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            IValueProvider<ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider readOnlyAccountProvider = iocService.ResolveToInstance<Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider>();
            IStreamingSessionService domainStreamingSessionService = iocService.ResolveToInstance<IStreamingSessionService>();
            IEntitlementService bridgeEntitlementService = iocService.ResolveToInstance<IEntitlementService>();
            IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
            IConcurrentStreamCheckingService concurrentStreamCheckingService = iocService.ResolveToInstance<IConcurrentStreamCheckingService>();
            IValueProvider<IPlayer, IDevice> deviceForPlayerProvider = iocService.ResolveToInstance<IValueProvider<IPlayer, IDevice>>();
            ISessionBasedDeviceService sessionBasedDeviceService = iocService.ResolveToInstance<ISessionBasedDeviceService>();
            // The "OTTUriProviderKey" name selects this Uri provider among other registrations of
            // the same generic type.
            IValueProvider<String, Uri> defaultOTTUriProvider = iocService.ResolveToInstance<IValueProvider<String, Uri>>("OTTUriProviderKey");
            IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> bTAErrorToErrorConverter = iocService.ResolveToInstance<IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>>();
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IChannelStreamingSession> streamingSessionToChannelStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.DataModel.IStreamingSession, IChannelStreamingSession>>();
            IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IAiringStreamingSession> airingStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IAiringStreamingSession>>();
            IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IRecordingStreamingSession> recordingStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IRecordingStreamingSession>>();
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODStreamingSession> vodStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODStreamingSession>>();
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODVariantStreamingSession> vodVariantStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODVariantStreamingSession>>();
            IConverter<IChannel, IChannelDataModel> channelToChannelDataModelConverter = iocService.ResolveToInstance<IConverter<IChannel, IChannelDataModel>>();
            IConverter<IAiring, IAiringDataModel> airingToAiringDataModelConverter = iocService.ResolveToInstance<IConverter<IAiring, IAiringDataModel>>();
            IConverter<IRecording, IRecordingDataModel> recordingToRecordingDataModelConverter = iocService.ResolveToInstance<IConverter<IRecording, IRecordingDataModel>>();
            IConverter<IVOD, IVODDataModel> vodToVODDataModelConverter = iocService.ResolveToInstance<IConverter<IVOD, IVODDataModel>>();
            IConverter<IDevice, ISessionBasedDevice> deviceToSessionBasedDeviceConverter = iocService.ResolveToInstance<IConverter<IDevice, ISessionBasedDevice>>();
            IConverter<Bellelin.Player.API.Player.StreamingConfiguration, Bellelin.TV.DomainModel.StreamingConfiguration> externalStreamingConfigurationToStreamingConfigurationConverter = iocService.ResolveToInstance<IConverter<Bellelin.Player.API.Player.StreamingConfiguration, Bellelin.TV.DomainModel.StreamingConfiguration>>();
            IConverter<Bellelin.TV.DomainModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration> streamingConfigurationToStreamingConfigurationDataModelConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.DomainModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration>>();                       
            IValueProvider<ICustomer> customerProvider = iocService.ResolveToInstance<IValueProvider<ICustomer>>();
            IRentService rentService = iocService.ResolveToInstance<IRentService>();            

            return new PlayerLiveStreamingSessionService(networkTypeSpecificRequestParametersFactorySelector, 
                                                         systemInformationProvider, readOnlyAccountProvider, domainStreamingSessionService, bridgeEntitlementService, 
                                                         globalDataService, concurrentStreamCheckingService, deviceForPlayerProvider, sessionBasedDeviceService, 
                                                         defaultOTTUriProvider, bTAErrorToErrorConverter, streamingSessionToChannelStreamingSessionConverter, 
                                                         airingStreamingSessionConverter, recordingStreamingSessionConverter, vodStreamingSessionConverter, 
                                                         vodVariantStreamingSessionConverter, channelToChannelDataModelConverter, airingToAiringDataModelConverter, 
                                                         recordingToRecordingDataModelConverter, vodToVODDataModelConverter, deviceToSessionBasedDeviceConverter, 
                                                         externalStreamingConfigurationToStreamingConfigurationConverter, streamingConfigurationToStreamingConfigurationDataModelConverter,
                                                         customerProvider, rentService);
        }

        protected virtual void RegisterGoogleCastLanguageProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteImplementationForGoogleCastLanguageProvider);
        }
        protected virtual IValueProvider<GoogleCastLanguageType> GetConcreteImplementationForGoogleCastLanguageProvider()
        {
            // Wraps the language provider registered under the "UiLanguageService" key to produce
            // Google Cast language values.
            return new GoogleCastLanguageProvider(IocService.ResolveToInstance<IValueProvider<Language>>("UiLanguageService"));
        }

        protected virtual void RegisterGoogleCastLinkedMediaAssetService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfLinkedMediaAssetService);
        }        

        /// <summary>
        /// Resolves the same playable-item-to-domain-model converter type that CreateLocalPlayer
        /// later hands to ParentalControlPlayer and DomainModelTrackingPlayer.
        /// </summary>
        protected virtual ILinkedMediaAssetRetrievalService GetConcreteInstanceOfLinkedMediaAssetService()
        {
            IIoCService iocService = IocService;
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, IBaseDomainModel>>();
            IConverter<IAiring, IGoogleCastMediaAsset> airingToCastMediaAssetConverter = iocService.ResolveToInstance<IConverter<IAiring, IGoogleCastMediaAsset>>();
            IAiringService airingService = iocService.ResolveToInstance<IAiringService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();

            return new LinkedMediaAssetRetrievalService(playableItemToDomainModelConverter, airingToCastMediaAssetConverter, airingService, timeService);
        }

        protected virtual void RegisterLocalDeviceWatcherService(IIoCService iocService)
        {
            // ExecutionAndPublication runs the factory at most once, even under concurrent
            // resolution. As a result, both registrations below return one watcher object and the
            // local player chain is built once.
            var lazyDeviceWatcherServiceForLocalDiscovery = new Lazy<IDeviceWatcherService>(() =>
            {
                // Uses the container passed to this method, not the IocService property, when the
                // lazy value is first created.
                return GetConcreteImplementationForLocalDiscovery(iocService);
            }, LazyThreadSafetyMode.ExecutionAndPublication);

            // Both registrations read the same Lazy. Whichever interface is resolved first
            // triggers creation, and the other returns that same instance.
            iocService.RegisterSingleton<IDeviceWatcherService>(() => { return lazyDeviceWatcherServiceForLocalDiscovery.Value; }, LOCAL_DISCOVERY);
            iocService.RegisterSingleton<IDeviceDiscoveryService>(() => { return lazyDeviceWatcherServiceForLocalDiscovery.Value; }, LOCAL_DISCOVERY);
        }

        protected virtual IDeviceWatcherService GetConcreteImplementationForLocalDiscovery(IIoCService iocService)
        {
            // The watcher is static: its device list is fixed to the single local device created
            // here.
            return new StaticDeviceWatcherService(new IDevice[] { GetLocalDevice(iocService) });
        }

        private IDevice GetLocalDevice(IIoCService iocService)
        {
            // Blocks on the asynchronous system-information provider to get the unique device id
            // synchronously. The id then becomes the local device's identifier.
            string deviceId = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>().GetValue().GetAwaiter().GetResult().UniqueDeviceId;
            IPlayer player = CreateLocalPlayer();
            return new DevicePlayer(deviceId, DeviceLocationType.Local, player);
        }

        /// <summary>
        /// Each step wraps the current player, so later wrappers sit further out in the call chain.
        /// For example, for a native player that is IMediaStateRetrievable, with a registered
        /// media-consumption capability, the order from the inside out starts Native,
        /// VideoMonitoring, DownloadToGo, StreamingSession, MonitoredStreamingSession.
        /// PausePlayDelegating always ends up outermost.
        /// </summary>
        protected virtual IPlayer CreateLocalPlayer()
        {
            IIoCService iocService = IocService;
            IPublisher publisher = iocService.ResolveToInstance<IPublisher>();
            // Innermost layer, provided by the subclass.
            IPlayer nativePlayer = CreateLocalNativePlayer();

            IConverter<IPlayableItem, IChannel> playableItemToChannelConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, IChannel>>();
            IConverter<IChannel, Channel> channelToChannelConverter = iocService.ResolveToInstance<IConverter<IChannel, Channel>>();
            IConverter<IAiring, Airing> airingToAiringConverter = iocService.ResolveToInstance<IConverter<IAiring, Airing>>();
            IConverter<IProgram, Program> programToProgramConverter = iocService.ResolveToInstance<IConverter<IProgram, Program>>();
            IConverter<IPlayableItem, Bellelin.TV.DomainModel.IStreamingSession> playableItemToStreamingSessionConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, Bellelin.TV.DomainModel.IStreamingSession>>();
            IConverter<Bellelin.TV.DomainModel.IStreamingSession, StreamingSession> streamingSessionToStreamingSessionConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.DomainModel.IStreamingSession, StreamingSession>>();

            // Video monitoring is added only when the unwrapped native player itself can report
            // media state.
            if (nativePlayer is IMediaStateRetrievable)
            {
                IReadOnlyTimeService readOnlyTimeService = iocService.ResolveToInstance<IReadOnlyTimeService>();
                nativePlayer = new VideoMonitoringPlayer(nativePlayer, publisher, readOnlyTimeService, playableItemToStreamingSessionConverter, playableItemToChannelConverter,
                    streamingSessionToStreamingSessionConverter, channelToChannelConverter, airingToAiringConverter, programToProgramConverter);
            }

            IPlayerStreamingSessionService playerStreamingSessionService = iocService.ResolveToInstance<IPlayerStreamingSessionService>();
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            Bellelin.TV.DomainModel.IReadOnlyAccountProvider accountProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>();

            // When no media-consumption capability resolves (null), the download-to-go layer is
            // skipped.
            var mediaConsumptionCapability = iocService.ResolveToInstance<IMediaConsumption>();

            if (mediaConsumptionCapability != null)
            {
                nativePlayer = new DownloadToGoPlayer(nativePlayer, mediaConsumptionCapability);
            }

            nativePlayer = new StreamingSessionPlayer(nativePlayer, playerStreamingSessionService, userProvider, accountProvider);
            // Monitoring wraps the streaming-session player, so it sits outside the session layer
            // in the call chain.
            nativePlayer = new MonitoredStreamingSessionPlayer(nativePlayer, publisher, playableItemToStreamingSessionConverter, streamingSessionToStreamingSessionConverter);

            // The cast assumes the wrapped player derives from Bellelin.Player.Player; a player
            // that doesn't would make seekablePlayer null and throw here.
            var seekablePlayer = nativePlayer as Bellelin.Player.Player;
            // The capability flags are read from the current outermost wrapper. A SeekablePlayer
            // is added only when position can be set and read but seeking is not already
            // controllable.
            if (seekablePlayer.IsMediaPositionControllable && seekablePlayer.IsMediaPositionRetrievable && !seekablePlayer.IsMediaSeekControllable)
            {
                nativePlayer = new SeekablePlayer(nativePlayer);
            }

            // ConvertDecorating searches the chain for an IEventPlayer. The marker layer is added
            // only when some layer in the chain is event-capable.
            if (nativePlayer.ConvertDecorating<IPlayer, IEventPlayer>() != null)
            {
                nativePlayer = CreateMarkerPlayer(nativePlayer);
            }

            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, IBaseDomainModel>>();
            IParentalControlService parentalControlService = iocService.ResolveToInstance<IParentalControlService>();
            // Parental control is applied unconditionally, outside the seekable and marker layers.
            nativePlayer = new ParentalControlPlayer(nativePlayer, parentalControlService, playableItemToDomainModelConverter);

            // This type check and both capability checks below use the ParentalControlPlayer just
            // created, not any wrapper added inside this block.
            if (nativePlayer is Bellelin.Player.Player)
            {
                var localPlayer = nativePlayer as Bellelin.Player.Player;
                // Replay of airings from a channel is enabled only when the chain reports both
                // seek control and position retrieval.
                if (localPlayer.IsMediaSeekControllable && localPlayer.IsMediaPositionRetrievable)
                {
                    IReadOnlyTimeService<Task<DateTime>> serverTimeProvider = iocService.ResolveToInstance<IReadOnlyTimeService<Task<DateTime>>>();
                    ISubscriptionService subscriptionService = iocService.ResolveToInstance<ISubscriptionService>();
                    IAiringService airingService = iocService.ResolveToInstance<IAiringService>();
                    IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter = iocService.ResolveToInstance<IConverter<IAiring, IPlayableItem>>();
                    IConverter<IPlayableItem, IAiring> playableItemToAiringConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, IAiring>>();
                    IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter = iocService.ResolveToInstance<IConverter<IChannel, IPlayableItem>>();

                    // Reuses the domain account provider and the playable-item-to-channel
                    // converter resolved earlier for the inner layers.
                    nativePlayer = new ChannelToReplayAiringPlayer(nativePlayer, serverTimeProvider, subscriptionService, accountProvider, airingService, airingToPlayableItemConverter, playableItemToAiringConverter, channelToPlayableItemConverter, playableItemToChannelConverter);
                }

                // The check uses localPlayer's flags, so adding ChannelToReplayAiringPlayer above
                // does not affect whether the queue layer is added.
                if (localPlayer.IsMediaStateRetrievable)
                {
                    nativePlayer = new QueuePlayer(nativePlayer);
                }
            }

            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            ILogService<Exception> logService;
            // Only this resolution is guarded. If no exception log service is registered,
            // DomainModelTrackingPlayer receives null instead of failing construction.
            try
            {
                logService = iocService.ResolveToInstance<ILogService<Exception>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                logService = null;
            }
            IChannelService channelService = iocService.ResolveToInstance<IChannelService>();
            nativePlayer = new DomainModelTrackingPlayer(nativePlayer, playableItemToDomainModelConverter, timeService, channelService, logService);

            // Outermost layer. The returned player is the one DevicePlayer exposes for the local
            // device.
            nativePlayer = new PausePlayDelegatingPlayer(nativePlayer);

            return nativePlayer;
        }

        /// <summary>
        /// Resolves the HLS service on each call. Overrides can supply a different MarkerPlayer for
        /// event-capable chains.
        /// </summary>
        protected virtual MarkerPlayer CreateMarkerPlayer(IPlayer player)
        {
            IPlayerHLSService playerHLSService = IocService.ResolveToInstance<IPlayerHLSService>();
            return new MarkerPlayer(player, playerHLSService);
        }

        /// <summary>
        /// Must return the platform player. Every decorator in CreateLocalPlayer is built around
        /// it.
        /// </summary>
        protected abstract IPlayer CreateLocalNativePlayer();

        private void OnAfterInitialization()
        {
            SetupDeviceDiscoveryListenerServices();
        }
        /// <summary>
        /// Explicit implementation: the callback is reachable only through an IInitializationAware
        /// reference, and it forwards to the private method that wires discovery.
        /// </summary>
        void IInitializationAware.OnAfterInitialization()
        {
            OnAfterInitialization();
        }
    }
}
