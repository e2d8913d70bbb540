// Stand-in for the Java library Com.Fenviren.Velrevia.Domain.Entity.Event (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	public abstract partial class Video : global::Java.Lang.Object
	{
		protected Video (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
