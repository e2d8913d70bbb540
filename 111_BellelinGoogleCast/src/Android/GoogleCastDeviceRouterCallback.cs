/*
 * Reports media route selection as booleans. OnRouteSelected pushes true and OnRouteUnselected
 * pushes false to RouteSelected subscribers, each after the base handler runs, and neither handler
 * filters by route.
 */
using Bellelin.Core;
using Bellelin.Core.Observer;
using AndroidX.MediaRouter.Media;
using System;
using Android.Gms.Cast;

namespace Bellelin.GoogleCast.Android
{
    public class GoogleCastDeviceRouterCallback
        : AndroidX.MediaRouter.Media.MediaRouter.Callback
    {
        private readonly Subject<bool> _ObservableDeviceRouteSelected = new Subject<bool>();

        public virtual IObservable<bool> RouteSelected
        {
            get
            {
                return _ObservableDeviceRouteSelected;
            }
        }

        public override void OnRouteSelected(AndroidX.MediaRouter.Media.MediaRouter router, AndroidX.MediaRouter.Media.MediaRouter.RouteInfo route)
        {
            base.OnRouteSelected(router, route);
            // The route itself is not forwarded, so subscribers only learn that some route was
            // selected.
            _ObservableDeviceRouteSelected.PushNext(true);
        }

        public override void OnRouteUnselected(AndroidX.MediaRouter.Media.MediaRouter router, AndroidX.MediaRouter.Media.MediaRouter.RouteInfo route)
        {
            base.OnRouteUnselected(router, route);
            _ObservableDeviceRouteSelected.PushNext(false);
        }
    }
}
