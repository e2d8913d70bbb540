// Stand-in for the Java library Com.Syrelor.Velrevia.Feature.Player.Model.UI (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{
	public sealed partial class SourceMetadata : global::Java.Lang.Object
	{
		internal SourceMetadata (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
