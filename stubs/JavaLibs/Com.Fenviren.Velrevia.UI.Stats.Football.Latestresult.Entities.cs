// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities
{
	public sealed partial class TeamInfoUI : global::Java.Lang.Object
	{
		internal TeamInfoUI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
