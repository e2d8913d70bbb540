using System;
using Android.Support.V7.Media;
using Bellelin.Core.Observer;

namespace Bellelin.GoogleCast.Android
{ 
    /// <summary>
    /// On Google Cast Device Router Callback
    /// </summary>
    public class GoogleCastDeviceRouterCallback : MediaRouter.Callback
    {
        private readonly Subject<bool> _ObservableDeviceRouteSelected = new Subject<bool>();

        /// <summary>
        /// Route Selected
        /// </summary>
        public virtual System.IObservable<bool> RouteSelected
        {
            get
            {
                return _ObservableDeviceRouteSelected;
            }
        }

        /// <summary>
        /// Raises the route selected event.
        /// </summary>
        /// <param name="router">Router.</param>
        /// <param name="route">Route.</param>
        public override void OnRouteSelected(MediaRouter router, MediaRouter.RouteInfo route)
        {
            base.OnRouteSelected(router, route);
            // True means a route became selected; false, pushed on unselection, means it no longer
            // is.
            _ObservableDeviceRouteSelected.PushNext(true);
        }

        /// <summary>
        /// Raises the route unselected event.
        /// </summary>
        /// <param name="router">Router.</param>
        /// <param name="route">Route.</param>
        public override void OnRouteUnselected(MediaRouter router, MediaRouter.RouteInfo route)
        {
            base.OnRouteUnselected(router, route);
            _ObservableDeviceRouteSelected.PushNext(false);
        }
    }
}
