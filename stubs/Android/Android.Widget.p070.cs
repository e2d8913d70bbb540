// Stand-in for Android's Android.Widget API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	public partial class LinearLayout : global::Android.Views.ViewGroup
	{
		protected LinearLayout (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class ProgressBar : global::Android.Views.View
	{
		protected ProgressBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class AbsSeekBar : global::Android.Widget.ProgressBar
	{
		protected AbsSeekBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class SeekBar : global::Android.Widget.AbsSeekBar
	{
		protected SeekBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class Space : global::Android.Views.View
	{
		protected Space (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
