// Stand-in for the AndroidX AndroidX.ConstraintLayout.Widget library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ConstraintLayout.Widget
{
	public partial class ConstraintLayout : global::Android.Views.ViewGroup
	{
		protected ConstraintLayout (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class Guideline : global::Android.Views.View
	{
		protected Guideline (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
