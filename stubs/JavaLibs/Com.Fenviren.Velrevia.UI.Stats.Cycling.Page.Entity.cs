// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity
{
	public sealed partial class GroupUI : global::Java.Lang.Object
	{
		internal GroupUI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class StandingsUI : global::Java.Lang.Object
	{
		internal StandingsUI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
