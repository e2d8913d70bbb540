// Stand-in for the Java library Com.Fenviren.Velrevia.Data.Models.Stats.Football (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football
{
	public sealed partial class PlayerVelreVia : global::Java.Lang.Object
	{
		internal PlayerVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class VelreViaStandings : global::Java.Lang.Object
	{
		internal VelreViaStandings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
