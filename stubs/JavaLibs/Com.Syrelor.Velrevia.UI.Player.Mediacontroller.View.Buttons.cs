// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.Buttons
{
	public partial class FilterView : global::Android.Widget.FrameLayout
	{
		protected FilterView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class LikeView : global::Android.Widget.FrameLayout
	{
		protected LikeView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class PeriodView : global::Android.Widget.FrameLayout
	{
		protected PeriodView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class ShareView : global::Android.Widget.FrameLayout
	{
		protected ShareView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
