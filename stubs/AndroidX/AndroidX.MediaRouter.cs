// Stand-in for AndroidX MediaRouter (host: Xamarin.AndroidX.MediaRouter, androidx.mediarouter.media):
// MediaRouter with its Callback and RouteInfo, and MediaRouteSelector. No Java VM runs here: every call into
// Java returns its type's default, but for the one media router, which knows two routes: the default route (this
// device, no cast device in its extras) and one Cast receiver found on this machine (named after it; its extras carry
// the CastDevice the Cast framework stand-in reads). The router keeps its callbacks and the selected route;
// selecting the cast route tells the callbacks whose selector it matches on the main looper and makes the Cast framework start a session on it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace AndroidX.MediaRouter.Media
{
	[Register ("androidx/mediarouter/media/MediaRouter", DoNotGenerateAcw = true)]
	public sealed partial class MediaRouter : Java.Lang.Object
	{
		public const int CallbackFlagRequestDiscovery = 4;

		static readonly MediaRouter instance = new MediaRouter ();

		readonly RouteInfo defaultRoute = new RouteInfo ("DEFAULT_ROUTE", null);
		readonly RouteInfo castRoute = new RouteInfo ("cast-route:" + global::Android.Gms.Cast.CastDevice.OnThisMachine.DeviceId, global::Android.Gms.Cast.CastDevice.OnThisMachine);
		readonly List<(MediaRouteSelector Selector, Callback Callback)> callbacks = new ();
		RouteInfo selected;

		MediaRouter () => selected = defaultRoute;

		public static MediaRouter GetInstance (global::Android.Content.Context context) => instance;
		public IList<RouteInfo> Routes => new List<RouteInfo> { defaultRoute, castRoute };
		public RouteInfo SelectedRoute { get { lock (callbacks) return selected; } }

		public void AddCallback (MediaRouteSelector selector, Callback callback, int flags)
		{
			lock (callbacks)
				callbacks.Add ((selector, callback));
		}

		public void RemoveCallback (Callback callback)
		{
			lock (callbacks)
				callbacks.RemoveAll (c => c.Callback == callback);
		}

		public void SelectRoute (RouteInfo route)
		{
			RouteInfo previous;
			List<(MediaRouteSelector Selector, Callback Callback)> told;
			lock (callbacks) {
				previous = selected;
				if (previous == route)
					return;
				selected = route;
				told = callbacks.ToList ();
			}
			// As on Android: the callbacks hear of the change on the main thread, each only of the routes that match
			// its selector; the Cast framework's session manager follows the selected cast route.
			global::Android.OS.Looper.MainLooper!.Post (() => {
				foreach (var (selector, callback) in told) {
					if (previous.MatchesSelector (selector))
						callback.OnRouteUnselected (this, previous);
					if (route.MatchesSelector (selector))
						callback.OnRouteSelected (this, route);
				}
			});
			global::Android.Gms.Cast.Framework.SessionManager.Shared.OnRouteSelected (route.CastDevice);
		}

		// The Cast framework ends its session: the router goes back to the default route.
		internal void SelectDefaultRoute ()
		{
			lock (callbacks)
				selected = defaultRoute;
		}

		[Register ("androidx/mediarouter/media/MediaRouter$Callback", DoNotGenerateAcw = true)]
		public abstract partial class Callback : Java.Lang.Object
		{
			public virtual void OnRouteAdded (MediaRouter router, RouteInfo route) { }
			public virtual void OnRouteChanged (MediaRouter router, RouteInfo route) { }
			public virtual void OnRouteRemoved (MediaRouter router, RouteInfo route) { }
			public virtual void OnRouteSelected (MediaRouter router, RouteInfo route) { }
			public virtual void OnRouteUnselected (MediaRouter router, RouteInfo route) { }
		}

		[Register ("androidx/mediarouter/media/MediaRouter$RouteInfo", DoNotGenerateAcw = true)]
		public partial class RouteInfo : Java.Lang.Object
		{
			readonly string id;
			internal global::Android.Gms.Cast.CastDevice? CastDevice { get; }

			internal RouteInfo (string id, global::Android.Gms.Cast.CastDevice? castDevice)
			{
				this.id = id;
				CastDevice = castDevice;
			}

			public virtual string Id => id;
			// A cast route's extras carry its CastDevice (CastDevice.GetFromBundle reads it); the default route has none.
			public virtual global::Android.OS.Bundle Extras => CastDevice == null ? null! : new global::Android.OS.Bundle { CastDevice = CastDevice };
			// A Cast receiver route supports the Cast control category of any receiver application.
			public virtual bool MatchesSelector (MediaRouteSelector selector) => selector.ControlCategories.Any (SupportsControlCategory);
			public virtual bool SupportsControlCategory (string category) =>
				CastDevice != null && category != null && category.StartsWith (global::Android.Gms.Cast.CastMediaControlIntent.CategoryCast, StringComparison.Ordinal);
		}
	}

	[Register ("androidx/mediarouter/media/MediaRouteSelector", DoNotGenerateAcw = true)]
	public sealed partial class MediaRouteSelector : Java.Lang.Object
	{
		internal List<string> ControlCategories { get; } = new List<string> ();

		[Register ("androidx/mediarouter/media/MediaRouteSelector$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly MediaRouteSelector selector = new MediaRouteSelector ();

			public Builder () { }
			public Builder AddControlCategory (string category)
			{
				selector.ControlCategories.Add (category);
				return this;
			}
			public MediaRouteSelector Build () => selector;
		}
	}
}
