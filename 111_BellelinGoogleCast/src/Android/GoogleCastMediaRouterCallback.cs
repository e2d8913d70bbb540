/*
 * Turns MediaRouter route events into IDevice notifications. Routes with an empty id or no extras
 * are skipped. Otherwise the extras bundle is read as a CastDevice, and a GoogleCastDevice that
 * holds it and a player from the factory is pushed to DiscoveredDevice or LostDevice. The id
 * dictionary records routes already seen, so OnRouteChanged reports only routes not yet recorded.
 * InitializeMediaRoute, given to the discovered-device subject's constructor, reports routes the
 * router already lists.
 */
using AndroidX.MediaRouter.Media;
using Bellelin.Core.Collections;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Observer;
using Bellelin.GoogleCast.Device.Android;
using Bellelin.Player.API;
using System;

namespace Bellelin.GoogleCast.Android
{
    public class GoogleCastMediaRouterCallback
        : AndroidX.MediaRouter.Media.MediaRouter.Callback
    {
        private readonly Subject<IDevice> _ObservableDiscoveredDevice;
        private readonly Subject<IDevice> _ObservableLostDevice;

        protected virtual IFactory<global::Android.Gms.Cast.CastDevice, IPlayer> GoogleCastPlayerFactory { get; }

        protected virtual AndroidX.MediaRouter.Media.MediaRouter MediaRouter { get; }

        protected virtual MediaRouteSelector MediaRouteSelector { get; }

        /// <summary>
        /// <para>Contains device id's or name</para>
        /// key => Id
        /// value => MatchesSelector
        /// </summary>
        protected IConcurrentDictionary<string, bool> _DicoveredDeviceIds = new ThreadSafeDictionary<string, bool>();

        public GoogleCastMediaRouterCallback(AndroidX.MediaRouter.Media.MediaRouter router, MediaRouteSelector selector, IFactory<global::Android.Gms.Cast.CastDevice, IPlayer> googleCastPlayerFactory)
        {
            GoogleCastPlayerFactory = googleCastPlayerFactory ?? throw new ArgumentNullException(nameof(googleCastPlayerFactory));

            MediaRouter = router ?? throw new ArgumentNullException(nameof(router));

            MediaRouteSelector = selector ?? throw new ArgumentNullException(nameof(selector));

            _ObservableDiscoveredDevice = new Subject<IDevice>(InitializeMediaRoute);
            _ObservableLostDevice = new Subject<IDevice>();
        }

        public virtual IObservable<IDevice> DiscoveredDevice => _ObservableDiscoveredDevice;

        public virtual IObservable<IDevice> LostDevice => _ObservableLostDevice;

        protected virtual void InitializeMediaRoute()
        {
            // The returned task is not awaited, so when called off the main thread this method
            // returns before the routes are read.
            GoogleCastThreading.InvokedOnMainThread(() =>
            {
                var routes = MediaRouter.Routes;

                foreach (var route in routes)
                {
                    // Only here are routes checked against the selector, because Routes lists
                    // every route the router knows, not just cast ones.
                    if (!route.MatchesSelector(MediaRouteSelector))
                        continue;

                    // Default route is excluded from list so it is neglected.
                    if (string.IsNullOrEmpty(route.Id) || route.Extras is null)
                        continue;

                    // The id is recorded even when no CastDevice can be read from the extras, so a
                    // later OnRouteChanged for that id is ignored.
                    _DicoveredDeviceIds.TryAdd(route.Id, false);

                    var castDevice = global::Android.Gms.Cast.CastDevice.GetFromBundle(route.Extras);

                    if (castDevice is null)
                        continue;

                    // Each notification gets a new player from the factory.
                    _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
                }
            });
        }

        public override void OnRouteAdded(AndroidX.MediaRouter.Media.MediaRouter router, AndroidX.MediaRouter.Media.MediaRouter.RouteInfo route)
        {
            base.OnRouteAdded(router, route);

            // Default route is excluded from list so it is neglected.
            if (string.IsNullOrEmpty(route?.Id) || route.Extras is null)
                return;

            // TryAdd keeps an existing entry, but the device is still pushed, so a second add of
            // the same id notifies again.
            _DicoveredDeviceIds.TryAdd(route.Id, false);

            var castDevice = global::Android.Gms.Cast.CastDevice.GetFromBundle(route.Extras);

            if (castDevice is null)
                return;

            _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
        }

        public override void OnRouteRemoved(AndroidX.MediaRouter.Media.MediaRouter router, AndroidX.MediaRouter.Media.MediaRouter.RouteInfo route)
        {
            base.OnRouteRemoved(router, route);

            // Default route is excluded from list so it is neglected.
            if (string.IsNullOrEmpty(route?.Id) || route.Extras is null)
                return;

            // Removing the id lets a later OnRouteChanged report the route as discovered again.
            _DicoveredDeviceIds.TryRemove(route.Id, out var _);

            var castDevice = global::Android.Gms.Cast.CastDevice.GetFromBundle(route.Extras);

            if (castDevice is null)
                return;

            // The lost notification builds a new device and player rather than reusing the ones
            // sent on discovery.
            _ObservableLostDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
        }

        public override void OnRouteChanged(AndroidX.MediaRouter.Media.MediaRouter router, AndroidX.MediaRouter.Media.MediaRouter.RouteInfo route)
        {
            base.OnRouteChanged(router, route);

            // This is for the case the discovery has already been initialized and one static device is used
            // Default route is excluded from list so it is neglected.
            if (string.IsNullOrEmpty(route?.Id) || route.Extras is null)
                return;

            // Ids already recorded are ignored, so changes to a reported route do not announce it
            // again.
            if (_DicoveredDeviceIds.ContainsKey(route.Id))
                return;

            var castDevice = global::Android.Gms.Cast.CastDevice.GetFromBundle(route.Extras);

            if (castDevice is null)
                return;

            // Unlike OnRouteAdded, the id is stored only after a CastDevice is read, so a route
            // whose extras fail to parse is tried again on its next change.
            _DicoveredDeviceIds.TryAdd(route.Id, false);
            _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
        }
    }
}
