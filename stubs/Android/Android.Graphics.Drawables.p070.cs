// Stand-in for Android's Android.Graphics.Drawables API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables
{
	public partial class Drawable : global::Java.Lang.Object
	{
		protected Drawable (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
