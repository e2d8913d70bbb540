// Stand-in for Android's Android.Net API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	public partial class ConnectivityManager : global::Java.Lang.Object
	{
		protected ConnectivityManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
