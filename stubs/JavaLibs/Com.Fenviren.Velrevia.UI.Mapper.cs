// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Mapper (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper
{
	public sealed partial class AdditionalCameraViewStateMapper : global::Java.Lang.Object
	{
		internal AdditionalCameraViewStateMapper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class CameraViewStateMapper : global::Java.Lang.Object
	{
		internal CameraViewStateMapper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class ChallengerSelectionItemMapper : global::Java.Lang.Object
	{
		internal ChallengerSelectionItemMapper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class MarkerSelectionItemMapper : global::Java.Lang.Object
	{
		internal MarkerSelectionItemMapper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
