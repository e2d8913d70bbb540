// Stand-in for Mono.Android's Java.Util types (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	public partial class Date : global::Java.Lang.Object
	{
		protected Date (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
