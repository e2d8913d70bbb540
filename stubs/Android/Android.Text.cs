// Stand-in for Android's Android.Text API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text
{
	public partial class SpannableStringBuilder : global::Java.Lang.Object
	{
		protected SpannableStringBuilder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
