/*
 * Adapts the Android MediaRouter to the player API's device discovery and watcher services.
 * Construction stores a player factory and the receiver application id provider, and also
 * publishes that provider statically to GoogleCastOptionsProvider. Initialize must run before
 * scanning or before reading DiscoveredDevice or LostDevice. It gets the router, builds a selector
 * for the receiver id, creates the GoogleCastMediaRouterCallback that turns routes into devices,
 * and pushes Idle. StartScanning and StopScanning switch between Idle and Discovering, registering
 * or removing that callback with the router and pushing each new status.
 */
using AndroidX.MediaRouter.Media;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.GoogleCast.Android.Utils;
using System;

namespace Bellelin.GoogleCast.Android
{
    public class GoogleCastDeviceDiscovery
        : Bellelin.Player.API.IDeviceWatcherService
        , Bellelin.Player.API.IDeviceDiscoveryService
    {
        protected virtual Core.FactoryPattern.IFactory<global::Android.Gms.Cast.CastDevice, Bellelin.Player.API.IPlayer> PlayerFactory { get; }

        /// <summary>
        /// Builds a CastDeviceToPlayerFactory from the parts, and the receiver id provider is
        /// passed both to that factory and to the other constructor.
        /// </summary>
        public GoogleCastDeviceDiscovery(
            Core.Conversion.IConverter<Bellelin.Player.API.IPlayer, Bellelin.Player.API.IPlayer> playerWrapper
            , Core.Providers.TaskBased.IValueProvider<GoogleCastLanguageType> castLanguageProvider
            , Core.Conversion.IConverter<System.Tuple<IPlayableItem, System.Collections.Generic.IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> playableToGoogleCastPlayableItemConverter
            , Core.Providers.TaskBased.IValueProvider<string> receiverApplicationIdProvider
            , ILinkedMediaAssetRetrievalService linkedMediaAssetService) : this(new CastDeviceToPlayerFactory(playerWrapper, castLanguageProvider, receiverApplicationIdProvider, playableToGoogleCastPlayableItemConverter, linkedMediaAssetService), receiverApplicationIdProvider)
        {
        }

        public GoogleCastDeviceDiscovery(
            Core.FactoryPattern.IFactory<global::Android.Gms.Cast.CastDevice, Bellelin.Player.API.IPlayer> playerFactory
            , Core.Providers.TaskBased.IValueProvider<string> receiverApplicationIdProvider)
        {
            // Sets the static provider that GoogleCastOptionsProvider reads when it builds cast
            // options; this assignment runs before the null checks below.
            GoogleCastOptionsProvider.ApplicationIdProvider = receiverApplicationIdProvider;

            PlayerFactory = playerFactory ?? throw new System.ArgumentNullException(nameof(playerFactory));

            ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new System.ArgumentNullException(nameof(receiverApplicationIdProvider));
        }

        /// <summary>
        /// Initializes the (google cast) device discovery and callback.
        /// </summary>
        public virtual void Initialize()
        {
            // Router and selector must exist before the callback is built, because its constructor
            // throws on null for either.
            MediaRouter = CreateMediaRoute();
            MediaRouteSelector = CreateMediaRouteSelector();

            GoogleCastMediaRouterCallback = new GoogleCastMediaRouterCallback(MediaRouter, MediaRouteSelector, PlayerFactory);

            // Only the subject is told Idle here; _DiscoveryStatus already starts at Idle.
            _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Idle);
        }

        /// <summary>
        /// Creates the media router.
        /// </summary>
        /// <returns></returns>
        protected virtual AndroidX.MediaRouter.Media.MediaRouter CreateMediaRoute()
        {
            var route = AndroidX.MediaRouter.Media.MediaRouter.GetInstance(global::Android.App.Application.Context);

            return route;
        }

        /// <summary>
        /// Creates the media route selector.
        /// </summary>
        /// <returns></returns>
        protected virtual AndroidX.MediaRouter.Media.MediaRouteSelector CreateMediaRouteSelector()
        {
            // Blocks the calling thread, here Initialize, until the id provider's task completes.
            var id = ReceiverApplicationIdProvider.GetValue().GetAwaiter().GetResult();

            var builder = new AndroidX.MediaRouter.Media.MediaRouteSelector.Builder();

            // The control category limits matching routes to cast devices that can run this
            // receiver application.
            builder.AddControlCategory(global::Android.Gms.Cast.CastMediaControlIntent.CategoryForCast(id));

            var selector = builder.Build();

            return selector;
        }

        /// <summary>
        /// Gets or sets the <see cref="AndroidX.MediaRouter.Media.MediaRouter"/>.
        /// </summary>
        protected virtual AndroidX.MediaRouter.Media.MediaRouter MediaRouter { get; private set; }

        /// <summary>
        /// Gets or sets the <see cref="AndroidX.MediaRouter.Media.MediaRouteSelector"/>.
        /// </summary>
        protected virtual AndroidX.MediaRouter.Media.MediaRouteSelector MediaRouteSelector { get; private set; }

        /// <summary>
        /// Gets or sets the <see cref="GoogleCastMediaRouterCallback"/>.
        /// </summary>
        protected virtual GoogleCastMediaRouterCallback GoogleCastMediaRouterCallback { get; private set; }

        protected virtual IValueProvider<string> ReceiverApplicationIdProvider { get; }

        /// <summary>
        /// Guard state for StartScanning and StopScanning; the subject below reports each change to
        /// subscribers.
        /// </summary>
        private DiscoveryStatus _DiscoveryStatus = DiscoveryStatus.Idle;
        private readonly Subject<DiscoveryStatus> _ObservableDiscoveryStatus = new Subject<DiscoveryStatus>();

        /// <summary>
        /// Both delegate to the callback created in Initialize, so reading either one earlier
        /// dereferences a null property.
        /// </summary>
        public virtual IObservable<IDevice> LostDevice => GoogleCastMediaRouterCallback.LostDevice;

        public virtual IObservable<IDevice> DiscoveredDevice => GoogleCastMediaRouterCallback.DiscoveredDevice;

        public virtual IObservable<DiscoveryStatus> Status => _ObservableDiscoveryStatus;

        /// <summary>
        /// Starts scanning for devices.
        /// </summary>
        public virtual void StartScanning()
        {
            // Ignored while already Discovering, so the callback is registered with the router at
            // most once per scan.
            if (_DiscoveryStatus != DiscoveryStatus.Idle)
                return;

            _DiscoveryStatus = DiscoveryStatus.Discovering;
            _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Discovering);

            // CallbackFlagRequestDiscovery asks the router to actively discover routes while this
            // callback stays registered.
            MediaRouter.AddCallback(MediaRouteSelector, GoogleCastMediaRouterCallback, AndroidX.MediaRouter.Media.MediaRouter.CallbackFlagRequestDiscovery);

        }

        /// <summary>
        /// Stops scanning for devices.
        /// </summary>
        public virtual void StopScanning()
        {
            // Ignored unless a scan is running; the status goes back to Idle only after the
            // callback is removed.
            if (_DiscoveryStatus != DiscoveryStatus.Discovering)
                return;

            MediaRouter.RemoveCallback(GoogleCastMediaRouterCallback);

            _DiscoveryStatus = DiscoveryStatus.Idle;
            _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Idle);
        }
    }
}
