// Stand-in for the Java library Com.Syrelor.Velrevia.Domain (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain
{
	public sealed partial class Environment : global::Java.Lang.Enum
	{
		internal Environment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
