// Stand-in for the Java library Com.Fenviren.Velrevia.Domain.Tutorial (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Tutorial
{
	public sealed partial class GetTutorialScreensForEventInteractor : global::Java.Lang.Object
	{
		internal GetTutorialScreensForEventInteractor (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
