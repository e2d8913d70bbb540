using Bellelin.TV.Application.Providers.Players;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.Application.Services;
using Bellelin.Player.API;
using Bellelin.Player.Discovery;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.Player.Players;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.PlayerIntegration.Devices;
using Bellelin.TV.Application.Player.Services;
using Bellelin.DeviceManagement;
using Bellelin.Player;
using Bellelin.TV.Application.Player;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Core.TimeServices;
using Selberio.Core;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Will init our DeviceSpecific player
    /// </summary>
    public abstract class PlayerInitializer
    {
        /// <summary>
        /// The constant's value is its own name, "LOCAL_DISCOVERY"; it is the key both for
        /// registering the local watcher and for resolving it as a discovery service.
        /// </summary>
        public const string LOCAL_DISCOVERY = nameof(LOCAL_DISCOVERY);

        /// <summary>
        /// The Ioc service to use
        /// </summary>
        protected Services.IIocService IocService;

        /// <summary>
        /// Will create the local native player
        /// </summary>
        /// <returns></returns>
        protected abstract IPlayer CreateLocalNativePlayer();

        /// <summary>
        /// Will initialize the window player
        /// </summary>
        /// <param name="iocService">The ioc service</param>
        public PlayerInitializer(Services.IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Will initialize the window player
        /// </summary>
        /// <returns>Task waiting for the finish of the initialization.</returns>
        public virtual async Task Initialize()
        {
            // Order matters: the device-for-player provider must be registered before
            // RegisterDeviceDiscoveryListenerServices resolves it, and the local watcher before
            // GetAllDeviceDiscoveryServices resolves it by key.
            RegisterDeviceForPlayerProvider(IocService);
            RegisterPlayerStreamingSessionService(IocService);
            RegisterLocalDeviceWatcherService(IocService);
            RegisterGoogleCastLanguageProvider(IocService);

            // ConfigureAwait(false) means the code after this await is not guaranteed to return to
            // the caller's context.
            await RegisterDeviceDiscoveryListenerServices().ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Attach the DeviceDiscoveryListeners to the DeviceForPlayerProvider
        /// </summary>
        /// <returns>Task that waits for the device discovery lsiteners</returns>
        protected virtual async Task RegisterDeviceDiscoveryListenerServices()
        {

            // Resolved as optional, so when no provider is registered, discovery services are
            // simply not attached.
            IValueProvider<IPlayer, IDevice> deviceForPlayerProvider = IocService.Resolve<IValueProvider<IPlayer, IDevice>>(optional: true);
            // The registered provider may be a decorator; ConvertDecorating looks for the
            // DeviceForPlayerProvider underneath, and the result is null if it is absent.
            DeviceForPlayerProvider typedDeviceForPlayerProvider = deviceForPlayerProvider?.ConvertDecorating<IValueProvider<IPlayer, IDevice>, DeviceForPlayerProvider>();

            if (typedDeviceForPlayerProvider != null)
            {
                //Get all device discovery services
                var discoveryServices = await GetAllDeviceDiscoveryServices().ConfigureAwait(continueOnCapturedContext: false);

                // Services are added in one batch as an array; an empty collection adds nothing.
                typedDeviceForPlayerProvider.AddServices(discoveryServices.ToArray());
            }
        }

        /// <summary>
        /// Will retrieve all device discovery services
        /// </summary>
        /// <returns>Task that'll return all device discovery services</returns>
        protected virtual Task<ICollection<IDeviceDiscoveryService>> GetAllDeviceDiscoveryServices()
        {
            return Task.FromResult<ICollection<IDeviceDiscoveryService>>(new List<IDeviceDiscoveryService>
            {
                IocService.Resolve<IDeviceDiscoveryService>(LOCAL_DISCOVERY)
            });
        }

        /// <summary>
        /// Registers the IValueProvider of IDevice by IPlayer
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        protected virtual void RegisterDeviceForPlayerProvider(Services.IIocService iocService)
        {
            RegisterDeviceForPlayerProvider(iocService, key: null, concreteTypes: GetConcreteInstanceOfDeviceForPlayerProvider());
        }

        /// <summary>
        /// Registers the IValueProvider of IDevice by IPlayer
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        /// <param name="key">The key to use to register this service</param>
        /// <param name="concreteTypes">The concrete device discovery services to inject as dependency</param>
        protected virtual void RegisterDeviceForPlayerProvider(Services.IIocService iocService, String key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IValueProvider<IPlayer, IDevice>>(key, registerHierarchy: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types of the IValue provider of devices by players
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteInstanceOfDeviceForPlayerProvider()
        {
            return new[]
            {
                typeof(DeviceForPlayerProvider)
            };
        }


        /// <summary>
        /// Registers the IPlayerStreamingSessionService
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        protected virtual void RegisterPlayerStreamingSessionService(Services.IIocService iocService)
        {
            RegisterPlayerStreamingSessionService(iocService, key: null, concreteTypes: GetConcreteTypesOfPlayerStreamingSessionService());
        }

        /// <summary>
        /// Registers the IPlayerStreamingSessionService
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        /// <param name="key">The key to use to register this service</param>
        /// <param name="concreteTypes">The concrete player streaming session services to inject as dependency</param>
        protected virtual void RegisterPlayerStreamingSessionService(Services.IIocService iocService, String key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IPlayerStreamingSessionService>(key, registerHierarchy: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types of the IPlayerStreamingSessionService
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfPlayerStreamingSessionService()
        {
            return new[]
            {
                typeof(PlayerLiveStreamingSessionService),
            };
        }


        /// <summary>
        /// Registers the GoogleCastLanguageProvider
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        protected virtual void RegisterGoogleCastLanguageProvider(Services.IIocService iocService)
        {
            RegisterGoogleCastLanguageProvider(iocService, key: null, provider: GetConcreteImplementationForGoogleCastLanguageProvider());
        }

        /// <summary>
        /// Registers the GoogleCastLanguageProvider
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        /// <param name="key">The key to use to register this service</param>
        /// <param name="provider">The GoogleCastLanguageProvider concrete type to inject as dependency</param>
        protected virtual void RegisterGoogleCastLanguageProvider(Services.IIocService iocService, String key, IValueProvider<GoogleCastLanguageType> provider)
        {
            // The provider is registered as an instance, so it is built immediately here and does
            // not wait for first resolution.
            iocService.RegisterInstance(typeof(IValueProvider<GoogleCastLanguageType>), provider, key, registerHierarchy: true);
        }

        /// <summary>
        /// Gets the implementation of the GoogleCast language provider
        /// </summary>
        /// <returns></returns>
        protected virtual IValueProvider<GoogleCastLanguageType> GetConcreteImplementationForGoogleCastLanguageProvider()
        {
            // The UI language provider is optional; when no "UiLanguageService" is registered, the
            // GoogleCast provider receives null.
            return new Providers.Players.GoogleCastLanguageProvider(IocService.Resolve<IValueProvider<Language>>("UiLanguageService", optional: true));
        }

        /// <summary>
        /// Registers the local device discovery service
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        protected virtual void RegisterLocalDeviceWatcherService(Services.IIocService iocService)
        {
            RegisterLocalDeviceWatcherService(iocService, LOCAL_DISCOVERY, service: GetConcreteImplementationForLocalDiscovery());
        }

        /// <summary>
        /// Registers the local device discovery service
        /// </summary>
        /// <param name="iocService">The iocService to use</param>
        /// <param name="key">The key to use to register this service</param>
        /// <param name="service">The service concrete to inject as dependency</param>
        protected virtual void RegisterLocalDeviceWatcherService(Services.IIocService iocService, String key, IDeviceWatcherService service)
        {
            // One instance is registered under both IDeviceWatcherService and
            // IDeviceDiscoveryService with the same key, so either resolution returns the same
            // object.
            iocService.RegisterInstance<IDeviceWatcherService, IDeviceDiscoveryService>(service, key, registerHierarchy: true);
        }

        /// <summary>
        /// Gets the device watcher service holding the local device
        /// </summary>
        /// <returns></returns>
        protected virtual IDeviceWatcherService GetConcreteImplementationForLocalDiscovery()
        {
            // Building the watcher builds the whole local player chain immediately, during
            // registration, so every service that CreateLocalPlayer resolves must already be
            // registered.
            return new StaticDeviceWatcherService(GetLocalDevice());
        }

        /// <summary>
        /// Creates the local device
        /// </summary>
        /// <returns></returns>
        protected virtual IDevice GetLocalDevice()
        {
            IReadOnlySystemInformationProvider systemInformationProvider = IocService.Resolve<IReadOnlySystemInformationProvider>();
            IPlayer localPlayer = CreateLocalPlayer();
            return new SystemInformationDevicePlayer(systemInformationProvider, localPlayer);
        }

        /// <summary>
        /// Creates the local player
        /// </summary>
        /// <returns>The created player</returns>
        protected virtual IPlayer CreateLocalPlayer()
        {
            IPublisher publisher = IocService.Resolve<IPublisher>();
            ISubscriptionManager subscriptionManager = IocService.Resolve<ISubscriptionManager>();
            // Each wrapper that follows replaces player, so the last wrapper applied is the
            // outermost. Capability checks further down test the current outer wrapper, not the
            // native player.
            IPlayer player = CreateLocalNativePlayer();

            var playableItemToChannelConverter = IocService.Resolve<IConverter<IPlayableItem, IChannel>>();
            var channelToVarianttConverter = IocService.Resolve<IConverter<IChannel, Messages.Model.Channel>>();
            var programToProgramConverter = IocService.Resolve<IConverter<IAiring, Bellelin.TV.Messages.Model.Airing>>();
            var airingToProgramConverter = IocService.Resolve<IConverter<IProgram, Bellelin.TV.Messages.Model.Program>>();

            // Video monitoring is added only when the native player can report media state.
            if (player is IMediaStateRetrievable)
            {
                player = new VideoMonitoringPlayer(player
                        , publisher
                        , IocService.Resolve<IReadOnlyTimeService>()
                        , IocService.Resolve<IConverter<IPlayableItem, IStreamingSession>>()
                        , playableItemToChannelConverter
                        , IocService.Resolve<IConverter<IStreamingSession, TV.Messages.Model.StreamingSession>>()
                        , channelToVarianttConverter
                        , programToProgramConverter
                        , airingToProgramConverter);
            }

            IPlayerStreamingSessionService playerStreamingSessionService = IocService.Resolve<IPlayerStreamingSessionService>();
            IReadOnlyUserProvider userProvider = IocService.Resolve<IReadOnlyUserProvider>();
            IReadOnlyAccountProvider accountProvider = IocService.Resolve<IReadOnlyAccountProvider>();
            // The streaming session wrapper is always applied. The monitored wrapper that follows
            // sits outside it.
            player = new StreamingSessionPlayer(player, playerStreamingSessionService, userProvider, accountProvider);
            
            player = new MonitoredStreamingSessionPlayer(player
                        , publisher
                        , IocService.Resolve<IConverter<IPlayableItem, IStreamingSession>>()
                        , IocService.Resolve<IConverter<IStreamingSession, TV.Messages.Model.StreamingSession>>());

            #region seekable

            // SeekablePlayer is added only when position can be set and read but seeking is not
            // supported, so a seek capability is built from position control. The test applies to
            // the current wrapper, which must derive from Bellelin.Player.Player.
            if (player is Bellelin.Player.Player pl && pl.IsMediaPositionControllable && pl.IsMediaPositionRetrievable && !pl.IsMediaSeekControllable)
            {
                player = new SeekablePlayer(player);
            }

            #endregion

            #region parental

            IConverter<IPlayableItem, IBaseDomainModel> playableItemConverter = IocService.Resolve<IConverter<IPlayableItem, IBaseDomainModel>>();
            IParentalControlService parentalControlService = IocService.Resolve<IParentalControlService>();
            // Parental control wraps everything beneath it, so the replay, queue, match and
            // tracking layers above it pass through it.
            player = new ParentalControlPlayer(player, parentalControlService, playableItemConverter);

            #endregion

            #region Matches & Video tracking

            if (player is Bellelin.Player.Player playerThingy)
            {
                // Replay needs seeking and a readable position. Seek support may come from the
                // SeekablePlayer added above, but only if the wrapper that sits outermost at this
                // point still derives from Player.
                if (playerThingy.IsMediaSeekControllable && playerThingy.IsMediaPositionRetrievable)
                {
                    IReadOnlyTimeService<Task<DateTime>> asyncTimeService = IocService.Resolve<IReadOnlyTimeService<Task<DateTime>>>();
                    ISubscriptionService subscriptionService = IocService.Resolve<ISubscriptionService>();
                    IAiringService airingService = IocService.Resolve<IAiringService>();
                    IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter = IocService.Resolve<IConverter<IAiring, IPlayableItem>>();
                    IConverter<IPlayableItem, IAiring> playableItemToAiringConverter = IocService.Resolve<IConverter<IPlayableItem, IAiring>>();
                    IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter = IocService.Resolve<IConverter<IChannel, IPlayableItem>>();

                    // accountProvider and playableItemToChannelConverter are the same instances
                    // that the streaming and monitoring layers below use.
                    player = new ChannelToReplayAiringPlayer(player
                        , asyncTimeService
                        , subscriptionService
                        , accountProvider
                        , airingService
                        , airingToPlayableItemConverter
                        , playableItemToAiringConverter
                        , channelToPlayableItemConverter
                        , playableItemToChannelConverter);
                }

                // The capability is read from playerThingy, the player captured before the replay
                // wrapper, not from the replay wrapper itself.
                if (playerThingy.IsMediaStateRetrievable)
                {
                    player = new QueuePlayer(player);
                }
            }

            IConverter<IPlayableItem, Bellelin.Sports.Application.Models.Match> playableItemToMatchConverter = IocService.Resolve<IConverter<IPlayableItem, Bellelin.Sports.Application.Models.Match>>();
            // A second resolution of the same async time service; the one inside the seek block is
            // scoped there and is not resolved at all when that block is skipped.
            IReadOnlyTimeService<Task<DateTime>> asyncTimeService2 = IocService.Resolve<IReadOnlyTimeService<Task<DateTime>>>();
            player = new MatchPlayer(player, playableItemToMatchConverter, subscriptionManager, asyncTimeService2);

            IReadOnlyTimeService<DateTime> timeService = IocService.Resolve<IReadOnlyTimeService<DateTime>>();
            // playableItemConverter is the same converter the parental control layer uses.
            player = new DomainModelTrackingPlayer(player, playableItemConverter, timeService);
            #endregion
                        
            // This wrapper is always outermost, so pause and play calls enter through it before
            // reaching every other layer.
            player = new PausePlayDelegatingPlayer(player);

            return player;
        }
    }
}
