// Stand-in for the Java library Com.Fenviren.Velrevia.Data.Models.Stats.Cycling (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Cycling
{
	public sealed partial class FilterVelreVia : global::Java.Lang.Object
	{
		internal FilterVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class GroupStandingsVelreVia : global::Java.Lang.Object
	{
		internal GroupStandingsVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class RiderStandingsItemVelreVia : global::Java.Lang.Object
	{
		internal RiderStandingsItemVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class StandingsItemVelreVia : global::Java.Lang.Object
	{
		internal StandingsItemVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class StandingsVelreVia : global::Java.Lang.Object
	{
		internal StandingsVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class TeamStandingItemVelreVia : global::Java.Lang.Object
	{
		internal TeamStandingItemVelreVia (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
