/*
 * Adds Android-specific pieces to the shared player setup by registering a Google Cast device
 * discovery service and a wrapped local player in the IoC container, then supplying them through
 * the base class's factory overrides. Initialize must run before CreateLocalPlayer or
 * GetAllDeviceDiscoveryServices, because both resolve types that only Initialize registers here.
 * The registered IPlayer is built from base.CreateLocalPlayer and wrapped in two decorator
 * players. The native player is instead built new on every call around the resolved UI player
 * interface. Cast discovery is assembled from providers and converters already in the container,
 * plus a receiver application ID provider constructed directly.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.GoogleCast.Android;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Player;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Player.Legacy;
using DrabeTec.Droid.Providers.Cast;
using DrabeTec.Player;
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.NetworkInformation;


namespace DrabeTec.Droid.Initializers
{
    public class AndroidPlayerInitializer : PlayerInitializer
    {
        public AndroidPlayerInitializer(IIoCService iocService)
            : base(iocService)
        {

        }

        public override void Initialize()
        {
            // Runs the base registrations before the Android-specific ones below are added.
            base.Initialize();

            IIoCService iocService = IocService;

            iocService.RegisterSingleton<GoogleCastDeviceDiscovery>(CreateCastDiscoveryService);
            // The factory calls base.CreateLocalPlayer rather than this class's override, because
            // the override resolves IPlayer and would re-enter this same registration.
            iocService.RegisterSingleton<IPlayer>(GetConcreteInstanceOfPlayer);
        }

        protected override IPlayer CreateLocalPlayer()
        {
            return IocService.ResolveToInstance<IPlayer>();
        }

        protected override IPlayer CreateLocalNativePlayer()
        {
            return CreateNewLocalNativePlayer();
        }

        IPlayer CreateNewLocalNativePlayer()
        {
            // Builds a new player on each call instead of resolving a registered one, so callers
            // never share a native player through this path.
            return new Bellelin.Player.Player(IocService.ResolveToInstance<IUIPlayer<IBasePlayerInterface>>());
        }

        protected override ICollection<IDeviceDiscoveryService> GetAllDeviceDiscoveryServices()
        {
            IIoCService iocService = IocService;
            ICollection<IDeviceDiscoveryService> deviceDiscoveryServices = base.GetAllDeviceDiscoveryServices();
            GoogleCastDeviceDiscovery googleCastDeviceDiscovery = iocService.ResolveToInstance<GoogleCastDeviceDiscovery>();

            // The discovery service is initialized before it is added and handed to callers
            // alongside the base class's discovery services.
            googleCastDeviceDiscovery.Initialize();

            deviceDiscoveryServices.Add(googleCastDeviceDiscovery);

            return deviceDiscoveryServices;
        }

        private GoogleCastDeviceDiscovery CreateCastDiscoveryService()
        {
            IIoCService iocService = IocService;

            IConverter<IPlayer, IPlayer> remotePlayerFactory = iocService.ResolveToInstance<IConverter<IPlayer, IPlayer>>();
            IValueProvider<GoogleCastLanguageType> languageProvider = iocService.ResolveToInstance<IValueProvider<GoogleCastLanguageType>>();
            IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> googleCastPlayableItemFactory = iocService.ResolveToInstance<IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem>>();
            ILinkedMediaAssetRetrievalService mediaAssetLinkService = iocService.ResolveToInstance<ILinkedMediaAssetRetrievalService>();
            ISwimLaneService swimlaneService = iocService.ResolveToInstance<ISwimLaneService>();
            IConverter<IChannel, IGoogleCastMediaAsset> channelToMediaAssetConverter = iocService.ResolveToInstance<IConverter<IChannel, IGoogleCastMediaAsset>>();
            IConverter<IAiring, IGoogleCastMediaAsset> airingToMediaAssetConverter = iocService.ResolveToInstance<IConverter<IAiring, IGoogleCastMediaAsset>>();
            IConverter<IRecording, IGoogleCastMediaAsset> recordingToMediaAssetConverter = iocService.ResolveToInstance<IConverter<IRecording, IGoogleCastMediaAsset>>();
            // This provider is constructed directly instead of being resolved from the container,
            // so a registration in the container does not replace it.
            IValueProvider<string> receiverAppId = new ProductionRecieverApplicationIdProvider();
            return new GoogleCastDeviceDiscovery(remotePlayerFactory, languageProvider, googleCastPlayableItemFactory,
                                                     receiverAppId, mediaAssetLinkService);
        }

        IPlayer GetConcreteInstanceOfPlayer()
        {
            IIoCService iocService = IocService;

            // The outermost layer is RestrictDataUsagePlayer, which also receives network
            // information; inside it, ApplicationAwarePlayer gets the subscription manager and
            // converters from a playable item to a channel, airing, recording and VOD.
            return new RestrictDataUsagePlayer(
                new ApplicationAwarePlayer(base.CreateLocalPlayer(),
                        iocService.ResolveToInstance<ISubscriptionManager>(),
                        iocService.ResolveToInstance<IConverter<IPlayableItem, IChannel>>(),
                        iocService.ResolveToInstance<IConverter<IPlayableItem, IAiring>>(),
                        iocService.ResolveToInstance<IConverter<IPlayableItem, IRecording>>(),
                        iocService.ResolveToInstance<IConverter<IPlayableItem, IVOD>>(),
                        true),
                          IocService.ResolveToInstance<INetworkInformationReadOnlyProvider>());
        }
    }
}
