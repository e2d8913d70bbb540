// Stand-in for the AndroidX AndroidX.Fragment.App library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
	public partial class Fragment : global::Java.Lang.Object, global::AndroidX.Lifecycle.ILifecycleOwner
	{
		protected Fragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Fragment () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
	}

	public partial class FragmentActivity : global::Android.App.Activity, global::AndroidX.Lifecycle.ILifecycleOwner
	{
		protected FragmentActivity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public FragmentActivity () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
	}

	public abstract partial class FragmentManager : global::Java.Lang.Object
	{
		protected FragmentManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class FragmentStatePagerAdapter : global::AndroidX.ViewPager.Widget.PagerAdapter
	{
		protected FragmentStatePagerAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual global::AndroidX.Fragment.App.Fragment GetItem (int position) { return default!; }
	}
}
