// Stand-in for the Java library Com.Syrelor.Velrevia.DI (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI
{
	public sealed partial class VelreViaSharedDI : global::Java.Lang.Object
	{
		internal VelreViaSharedDI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
