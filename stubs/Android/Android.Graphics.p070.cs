// Stand-in for Android's Android.Graphics API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	public partial class PointF : global::Java.Lang.Object
	{
		protected PointF (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
