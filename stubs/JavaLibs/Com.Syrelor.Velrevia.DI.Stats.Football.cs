// Stand-in for the Java library Com.Syrelor.Velrevia.DI.Stats.Football (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Stats.Football
{
	public sealed partial class FootballStatsDI : global::Java.Lang.Object
	{
		internal FootballStatsDI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
