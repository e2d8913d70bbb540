// Stand-in for AndroidX Lifecycle (androidx.lifecycle; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleObserver", "", "AndroidX.Lifecycle.ILifecycleObserverInvoker")]
	public partial interface ILifecycleObserver : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
