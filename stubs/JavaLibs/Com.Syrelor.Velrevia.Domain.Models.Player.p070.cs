// Stand-in for the Java library Com.Syrelor.Velrevia.Domain.Models.Player (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Player
{
	public sealed partial class AudioTrack : global::Java.Lang.Object
	{
		internal AudioTrack (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class VideoTrack : global::Java.Lang.Object
	{
		internal VideoTrack (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class PlayerState : global::Java.Lang.Object
	{
		internal PlayerState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class MediaControllerMode : global::Java.Lang.Enum
	{
		internal MediaControllerMode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
