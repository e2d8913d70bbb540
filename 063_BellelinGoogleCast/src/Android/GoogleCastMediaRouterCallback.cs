using System;
using Android.Gms.Cast;
using Android.Support.V7.Media;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using Bellelin.GoogleCast.Device.Android;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Android
{
    /// <summary>
    /// A Media Router callback
    /// </summary>
    public class GoogleCastMediaRouterCallback : MediaRouter.Callback
    {
        private readonly Subject<IDevice> _ObservableDiscoveredDevice;
        private readonly Subject<IDevice> _ObservableLostDevice;

        /// <summary>
        /// Google Cast Player Factory
        /// </summary>
        protected virtual IFactory<CastDevice, IPlayer> GoogleCastPlayerFactory { get; }

        /// <summary>
        /// Media Router 
        /// </summary>
        protected virtual MediaRouter MediaRouter { get; }

        /// <summary>
        /// Media Route Selector
        /// </summary>
        protected virtual MediaRouteSelector MediaRouteSelector { get; }

        /// <summary>
        /// Discovered Device Ids
        /// </summary>
        protected Dictionary<string, bool> _DicoveredDeviceIds = new Dictionary<string, bool>();

        /// <summary>
        /// Google Cast Media Router 
        /// </summary>
        /// <param name="router">Media Router</param>
        /// <param name="selector">Media Route Selector</param>
        /// <param name="googleCastPlayerFactory">Google Cast Player Factory</param>
		public GoogleCastMediaRouterCallback(
            MediaRouter router,
            MediaRouteSelector selector,
            IFactory<CastDevice, IPlayer> googleCastPlayerFactory)
        {
            GoogleCastPlayerFactory = googleCastPlayerFactory ?? throw new ArgumentNullException(nameof(googleCastPlayerFactory));
            MediaRouter = router ?? throw new ArgumentNullException(nameof(router));
            MediaRouteSelector = selector ?? throw new ArgumentNullException(nameof(selector));

            // InitializeMediaRoute runs as the subject's setup hook, reporting routes the router
            // already knows to new observers.
            _ObservableDiscoveredDevice = new Subject<IDevice>(InitializeMediaRoute);
            _ObservableLostDevice = new Subject<IDevice>();
        }

        /// <summary>
        /// Observable Discovered Device
        /// </summary>
		public virtual System.IObservable<IDevice> DiscoveredDevice 
        { 
            get 
            {
                return _ObservableDiscoveredDevice;
            } 
        }

        /// <summary>
        /// Observable Lost Device
        /// </summary>
        public virtual System.IObservable<IDevice> LostDevice 
        {
            get 
            {
                return _ObservableLostDevice;
            }
        }

        /// <summary>
        /// Initialize Media Route
        /// </summary>
		protected virtual void InitializeMediaRoute()
        {
            GoogleCastThreading.InvokedOnMainThread(() =>
            {
                var routes = MediaRouter.Routes;
                foreach (MediaRouter.RouteInfo routeInfo in routes)
                {
                    if (routeInfo.MatchesSelector(MediaRouteSelector))
                    {
                        // The indexer keeps a single entry per id, so a route already recorded by
                        // OnRouteAdded is simply recorded again.
                        _DicoveredDeviceIds[routeInfo.Id] = false;

                        // Routes without cast device extras are recorded but not reported.
                        var castDevice = CastDevice.GetFromBundle(routeInfo.Extras);
                        if (castDevice != null)
                        {
                            _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
                        }
                    }
                }
            });
        }

        /// <summary>
        /// On Route Added
        /// </summary>
        /// <param name="router">MediaRouter</param>
        /// <param name="route">RouteInfo</param>
		public override void OnRouteAdded(MediaRouter router, MediaRouter.RouteInfo route)
        {
            base.OnRouteAdded(router, route);

            // Recorded before the null check, so a non-cast route still blocks later reporting
            // from OnRouteChanged.
            _DicoveredDeviceIds.Add(route.Id, false);
            var castDevice = CastDevice.GetFromBundle(route.Extras);
            if (castDevice == null)
            {
                return;
            }
            _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
        }

        /// <summary>
        /// On Route Removed
        /// </summary>
        /// <param name="router">MediaRouter</param>
        /// <param name="route">RouteInfo</param> 
		public override void OnRouteRemoved(MediaRouter router, MediaRouter.RouteInfo route)
        {
            base.OnRouteRemoved(router, route);

            // Removing lets the same id be reported again if the route returns.
            _DicoveredDeviceIds.Remove(route.Id);
            var castDevice = CastDevice.GetFromBundle(route.Extras);
            if (castDevice == null)
            {
                return;
            }
            // The lost device carries a newly built player, not the one handed out when it was
            // discovered.
            _ObservableLostDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));
        }

        /// <summary>
        /// On Route Changed
        /// </summary>
        /// <param name="router"></param>
        /// <param name="route"></param>
        public override void OnRouteChanged(MediaRouter router, MediaRouter.RouteInfo route)
        {
            base.OnRouteChanged(router, route);
            // Routes reported already by add or initial enumeration are skipped; only unseen
            // routes with cast extras are reported here.
            if (_DicoveredDeviceIds.ContainsKey(route.Id))
            {  // prevent from duplicates
                return;
            }
            var castDevice = CastDevice.GetFromBundle(route.Extras);
            if (castDevice == null)
            {
                return;
            }

            _DicoveredDeviceIds.Add(route.Id, false);
            _ObservableDiscoveredDevice.PushNext(new GoogleCastDevice(castDevice, GoogleCastPlayerFactory.Create(castDevice)));           
        }
    }
}
