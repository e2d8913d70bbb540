// Stand-in for AndroidX MediaRouter (host: Xamarin.AndroidX.MediaRouter, androidx.mediarouter.media):
// MediaRouter with its Callback and RouteInfo, and MediaRouteSelector. No Java VM runs here: every call into
// Java returns its type's default, but for the one media router and the selectors built, which the cast device
// discovery needs to start; no routes are found on this machine.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.MediaRouter.Media
{
	[Register ("androidx/mediarouter/media/MediaRouter", DoNotGenerateAcw = true)]
	public sealed partial class MediaRouter : Java.Lang.Object
	{
		public const int CallbackFlagRequestDiscovery = 4;

		static readonly MediaRouter instance = new MediaRouter ();

		public static MediaRouter GetInstance (global::Android.Content.Context context) => instance;
		public IList<RouteInfo> Routes => new List<RouteInfo> ();
		public RouteInfo SelectedRoute => default;
		public void AddCallback (MediaRouteSelector selector, Callback callback, int flags) { }
		public void RemoveCallback (Callback callback) { }
		public void SelectRoute (RouteInfo route) { }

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
			public virtual string Id => default;
			public virtual global::Android.OS.Bundle Extras => default;
			public virtual bool MatchesSelector (MediaRouteSelector selector) => default;
			public virtual bool SupportsControlCategory (string category) => default;
		}
	}

	[Register ("androidx/mediarouter/media/MediaRouteSelector", DoNotGenerateAcw = true)]
	public sealed partial class MediaRouteSelector : Java.Lang.Object
	{
		[Register ("androidx/mediarouter/media/MediaRouteSelector$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder () { }
			public Builder AddControlCategory (string category) => this;
			public MediaRouteSelector Build () => new MediaRouteSelector ();
		}
	}
}
