// Stand-in for the Kotlin/KotlinX library bindings, Kotlin (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
	public sealed partial class Pair : global::Java.Lang.Object
	{
		internal Pair (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
