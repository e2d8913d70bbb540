// Stand-in for the Kotlin/KotlinX library bindings, Kotlin.Enums (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Enums
{
	public partial interface IEnumEntries : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
