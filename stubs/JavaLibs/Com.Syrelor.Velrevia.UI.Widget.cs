// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Widget (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Widget
{
	public partial class VelreViaCirclePageIndicator : global::Android.Views.View
	{
		protected VelreViaCirclePageIndicator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class VelreViaToggleButton : global::Android.Widget.FrameLayout
	{
		protected VelreViaToggleButton (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
