// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View
{
	public partial class PlayPauseControlsView : global::Android.Widget.FrameLayout
	{
		protected PlayPauseControlsView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
