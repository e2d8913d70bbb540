// Stand-in for the AndroidX AndroidX.ViewPager2.Widget library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ViewPager2.Widget
{
	public sealed partial class ViewPager2 : global::Android.Views.ViewGroup
	{
		internal ViewPager2 (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
