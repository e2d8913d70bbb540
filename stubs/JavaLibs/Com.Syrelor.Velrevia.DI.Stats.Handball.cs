// Stand-in for the Java library Com.Syrelor.Velrevia.DI.Stats.Handball (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Stats.Handball
{
	public sealed partial class HandballStatsDI : global::Java.Lang.Object
	{
		internal HandballStatsDI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
