// Stand-in for the Java library Com.Fenviren.Velrevia.Data.Models (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models
{
	public sealed partial class ChallengerVelreVia : global::Java.Lang.Object
	{
		internal ChallengerVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class EventConfigurationVelreVia : global::Java.Lang.Object
	{
		internal EventConfigurationVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
