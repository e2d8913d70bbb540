// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Bottommenu (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Bottommenu
{
	public sealed partial class BottomMenuItemViewState : global::Java.Lang.Object
	{
		internal BottomMenuItemViewState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
