// Stand-in for the Kotlin/KotlinX library bindings, Xamarin.KotlinX.Coroutines (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines
{
	public partial interface ICoroutineScope : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
