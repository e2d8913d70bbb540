// Stand-in for the KotlinX coroutines binding (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines
{
	[Register ("kotlinx/coroutines/CoroutineDispatcher", DoNotGenerateAcw = true)]
	public abstract partial class CoroutineDispatcher : global::Java.Lang.Object
	{
		protected CoroutineDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("kotlinx/coroutines/CoroutineScope", "", "")]
	public partial interface ICoroutineScope : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlinx/coroutines/Job", "", "")]
	public partial interface IJob : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/Flow", "", "")]
	public partial interface IFlow : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlinx/coroutines/flow/StateFlow", "", "")]
	public partial interface IStateFlow : IJavaObject, IJavaPeerable, global::System.IDisposable, global::Xamarin.KotlinX.Coroutines.Flow.IFlow
	{
	}
}

namespace Xamarin.KotlinX.Coroutines.Sync
{
	[Register ("kotlinx/coroutines/sync/Semaphore", "", "")]
	public partial interface ISemaphore : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}
