// Stand-in for the AndroidX AndroidX.ViewPager.Widget library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ViewPager.Widget
{
	public abstract partial class PagerAdapter : global::Java.Lang.Object
	{
		protected PagerAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual int Count { get { return default; } }
		public virtual bool IsViewFromObject (global::Android.Views.View? view, global::Java.Lang.Object? @object) { return default; }
	}

	public partial class ViewPager : global::Android.Views.ViewGroup
	{
		protected ViewPager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
