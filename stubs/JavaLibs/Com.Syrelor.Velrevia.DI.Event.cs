// Stand-in for the Java library Com.Syrelor.Velrevia.DI.Event (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Event
{
	public sealed partial class EventDI : global::Java.Lang.Object
	{
		internal EventDI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
