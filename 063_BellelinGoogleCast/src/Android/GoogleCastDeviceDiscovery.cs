/*
 * Discovers Cast receivers through Android's MediaRouter and exposes found devices, lost devices
 * and the scanning state as observables. A single initialization runs once and is cached. It gets
 * the router on the main thread, builds a selector for the receiver application id's Cast control
 * category, and creates a GoogleCastMediaRouterCallback that turns route events into devices.
 * StartScanning and StopScanning register and unregister that callback on the main thread. They
 * move a private flag between Idle and Discovering and push each change to Status. The device
 * observables block until initialization has finished, because the callback that backs them does
 * not exist before then.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Cast;
using Android.Support.V7.Media;

using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.GoogleCast.Android.Utils;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;

namespace Bellelin.GoogleCast.Android
{
    /// <summary>
    /// Google Cast Device Discovery on Android
    /// </summary>
    public class GoogleCastDeviceDiscovery : IDeviceWatcherService, IDeviceDiscoveryService
    {
        /// <summary>
        /// Media Router
        /// </summary>
        protected virtual MediaRouter MediaRouter { get; private set; }

        /// <summary>
        /// MediaRoute Selector
        /// </summary>
        protected virtual MediaRouteSelector MediaRouteSelector { get; private set; }

        /// <summary>
        /// GoogleCast Media Router Callback
        /// </summary>
        protected virtual GoogleCastMediaRouterCallback GoogleCastMediaRouterCallback { get; private set; }

        /// <summary>
        /// Receiver Application Id Provider
        /// </summary>
        protected virtual IValueProvider<string> ReceiverApplicationIdProvider { get; }

        /// <summary>
        /// Player Factory
        /// </summary>
        protected virtual IFactory<CastDevice, IPlayer> PlayerFactory { get; }

        /// <summary>
        /// GoogleCast Device Discovery
        /// </summary>
        /// <param name="playerWrapper">Player Wrapper</param>
        /// <param name="castLanguageProvider">Cast Language Provider</param>
        /// <param name="playableToGoogleCastPlayableItemConverter">Playable To Google Cast Playable Item Converter</param>
        /// <param name="receiverApplicationIdProvider">Receiver Application Id Provider</param>
        public GoogleCastDeviceDiscovery(
            Core.Conversion.IConverter<IPlayer, IPlayer> playerWrapper,
            IValueProvider<GoogleCastLanguageType> castLanguageProvider,
            Core.Conversion.IConverter<IPlayableItem, IGoogleCastPlayableItem> playableToGoogleCastPlayableItemConverter,
            IValueProvider<string> receiverApplicationIdProvider)
            : this(
                  new CastDeviceToPlayerFactory(playerWrapper,
                                                castLanguageProvider,
                                                receiverApplicationIdProvider,
                                                playableToGoogleCastPlayableItemConverter)
                  ,
                  receiverApplicationIdProvider)
        {
        }

        /// <summary>
        /// Only Idle and Discovering are assigned here. The flag makes a repeated StartScanning or
        /// StopScanning a no-op, so the callback is never added or removed twice.
        /// </summary>
        private DiscoveryStatus _DiscoveryStatus = DiscoveryStatus.Idle;
        /// <summary>
        /// Receives Idle when initialization completes, Discovering when scanning starts and Idle
        /// when it stops. Reading Status does not trigger initialization.
        /// </summary>
        private readonly Subject<DiscoveryStatus> _ObservableDiscoveryStatus = new Subject<DiscoveryStatus>();

        /// <summary>
        /// GoogleCast Device Discovery
        /// </summary>
        /// <param name="playerFactory">Player Factory</param>
        /// <param name="receiverApplicationIdProvider">Receiver Application Id Provider</param>
		public GoogleCastDeviceDiscovery(
            IFactory<CastDevice, IPlayer> playerFactory, 
            IValueProvider<string> receiverApplicationIdProvider)
        {
            // This static property is what GoogleCastOptionsProvider reads when the Cast framework
            // asks for CastOptions. It is process-wide, so the most recently constructed discovery
            // sets it for all.
            GoogleCastOptionsProvider.ApplicationIdProvider = receiverApplicationIdProvider;
            PlayerFactory = playerFactory ?? throw new ArgumentNullException(nameof(playerFactory));
            ReceiverApplicationIdProvider = receiverApplicationIdProvider ?? throw new ArgumentNullException(nameof(receiverApplicationIdProvider));
        }

        /// <summary>
        /// Initialization for discovery before scanning, useful to automatically precache anything
        /// </summary>
        /// <returns></returns>
		public virtual Task Initialize()
        {
            return InitializeGoogleCastDiscovery();
        }

        /// <summary>
        /// Initialization for discovery before scanning, useful to automatically precache anything
        /// </summary>
        /// <returns></returns>
        protected virtual Task InitializeGoogleCastDiscovery()
        {
            var task = _InitializeTask;
            // The cached task is reused while it is running or has succeeded, so concurrent
            // callers await one initialization. A faulted or canceled attempt is replaced by a
            // fresh one on the next call, which makes a failed initialization retryable.
            if (task == null || (task.IsCompleted && !task.IsCompletedSuccessfully))
            {
                task = _InitializeTask = InitializeGoogleCastDiscoveryAsync();
            }
            return _InitializeTask;
        }
        /// <summary>
        /// Null until the first call to InitializeGoogleCastDiscovery.
        /// </summary>
        private Task _InitializeTask;
        private async Task InitializeGoogleCastDiscoveryAsync()
        {
            // Android's MediaRouter is meant to be accessed from the main thread, so the instance
            // is fetched there.
            await GoogleCastThreading.InvokedOnMainThread(() =>
            {
                MediaRouter = CreateMediaRoute();
            }).ConfigureAwait(false); // PostSelector on main thread

            // The selector needs the receiver application id, which the provider returns
            // asynchronously, so it is built only after the router is available.
            var builder = 
                await CreateMediaRouteSelector().ConfigureAwait(false);
            var selector = builder.Build();
            MediaRouteSelector = selector;
            // Created last because its constructor throws on a null router or selector. Both are
            // set at this point.
            this.GoogleCastMediaRouterCallback = new GoogleCastMediaRouterCallback(MediaRouter, MediaRouteSelector, PlayerFactory);

            // Announces the initial Idle state only once setup has succeeded. A failed attempt
            // pushes nothing.
            _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Idle);
        }

        /// <summary>
        /// Create MediaRoute
        /// </summary>
        /// <returns></returns>
        protected virtual MediaRouter CreateMediaRoute()
        {
            // GetInstance with the application context returns the router shared by the whole
            // process.
            var mediaRouter = MediaRouter.GetInstance(Application.Context);
            return mediaRouter;
        }

        /// <summary>
        /// Create MediaRouteSelector
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected virtual async Task<MediaRouteSelector.Builder> CreateMediaRouteSelector(CancellationToken? token = default)
        {
            var applicationId = await ReceiverApplicationIdProvider.GetValue(token).ConfigureAwait(false);
            var builder = new MediaRouteSelector.Builder();
            // CategoryForCast limits matching routes to Cast devices that can run this receiver
            // application, so other media routes are never reported.
            builder.AddControlCategory(CastMediaControlIntent.CategoryForCast(applicationId));
            return builder;
        }

        /// <summary>
        /// LostDevice
        /// </summary>
		public virtual System.IObservable<IDevice> LostDevice 
        {
            get 
            {
                // Blocks the caller until initialization finishes. Before that,
                // GoogleCastMediaRouterCallback is still null.
                InitializeGoogleCastDiscovery().GetAwaiter().GetResult();
                return this.GoogleCastMediaRouterCallback.LostDevice;   
            }
        }

        /// <summary>
        /// DiscoveredDevice
        /// </summary>
		public virtual System.IObservable<IDevice> DiscoveredDevice
        {
            get 
            {
                // Same blocking wait as LostDevice. Both observables come from the one callback
                // instance.
                InitializeGoogleCastDiscovery().GetAwaiter().GetResult();
                return this.GoogleCastMediaRouterCallback.DiscoveredDevice;
            }
        }

        /// <summary>
        /// Status
        /// </summary>
		public virtual IObservable<DiscoveryStatus> Status 
        {
            get
            {
                return _ObservableDiscoveryStatus;
            }
        }

        /// <summary>
        /// Start Scanning
        /// </summary>
		public virtual void StartScanning()
        {
            // Acts only from Idle. Calling it while already Discovering does nothing.
            if (_DiscoveryStatus == DiscoveryStatus.Idle)
            {
                // Initialization must finish first, because the router, selector and callback used
                // below are set by it.
                InitializeGoogleCastDiscovery().GetAwaiter().GetResult();
                // The state is switched before the callback is registered, so subscribers see
                // Discovering before any route events arrive.
                _DiscoveryStatus = DiscoveryStatus.Discovering;
                _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Discovering);

                GoogleCastThreading.InvokedOnMainThread(() => 
                {
                    // CallbackFlagRequestDiscovery asks the router to actively search for matching
                    // routes while this callback is registered, rather than only reporting routes
                    // it already knows.
                    MediaRouter.AddCallback(MediaRouteSelector, this.GoogleCastMediaRouterCallback, MediaRouter.CallbackFlagRequestDiscovery);
                }).GetAwaiter().GetResult(); // PostSelector on main thread
            }
        }

        /// <summary>
        /// Stop Scanning
        /// </summary>
		public virtual void StopScanning()
        {
            // Acts only while Discovering. Calling it from Idle does nothing.
            if (_DiscoveryStatus == DiscoveryStatus.Discovering)
            {
                GoogleCastThreading.InvokedOnMainThread(() => 
                {
                    MediaRouter.RemoveCallback(this.GoogleCastMediaRouterCallback);
                }).GetAwaiter().GetResult(); // PostSelector on main thread

                // The state returns to Idle only after the callback has been removed, so a later
                // StartScanning can register it again.
                _DiscoveryStatus = DiscoveryStatus.Idle;
                _ObservableDiscoveryStatus.PushNext(DiscoveryStatus.Idle);
            }
        }
    }
}
