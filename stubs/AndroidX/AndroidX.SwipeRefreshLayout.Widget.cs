// Stand-in for the AndroidX AndroidX.SwipeRefreshLayout.Widget library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	public partial class SwipeRefreshLayout : global::Android.Views.ViewGroup
	{
		protected SwipeRefreshLayout (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
