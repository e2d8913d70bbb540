// Stand-in for the Java library Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling
{
	public sealed partial class Rider : global::Java.Lang.Object
	{
		internal Rider (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class Standings : global::Java.Lang.Object
	{
		internal Standings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class StandingsItem : global::Java.Lang.Object
	{
		protected StandingsItem (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class StandingsType : global::Java.Lang.Enum
	{
		internal StandingsType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class Team : global::Java.Lang.Object
	{
		internal Team (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
