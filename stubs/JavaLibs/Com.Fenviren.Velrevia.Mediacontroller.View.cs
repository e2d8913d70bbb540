// Stand-in for the Java library Com.Fenviren.Velrevia.Mediacontroller.View (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View
{
	public sealed partial class TimeWheelChallengerInfo : global::Java.Lang.Object
	{
		internal TimeWheelChallengerInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class TimeWheelChangeEvent : global::Java.Lang.Object
	{
		protected TimeWheelChangeEvent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class TimeWheelPeriod : global::Java.Lang.Object
	{
		internal TimeWheelPeriod (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class MarkerPosition : global::Java.Lang.Enum
	{
		internal MarkerPosition (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
