// Stand-in for Android's Android.App API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	public partial class Application : global::Android.Content.Context
	{
		protected Application (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { Context = this; }
	}
}
