// Stand-in for AndroidX Lifecycle (androidx.lifecycle; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
	public abstract partial class LiveData : Java.Lang.Object
	{
		public LiveData () { }
	}

	[Register ("androidx/lifecycle/MutableLiveData", DoNotGenerateAcw = true)]
	public partial class MutableLiveData : AndroidX.Lifecycle.LiveData
	{
		public MutableLiveData () { }
	}

	[Register ("androidx/lifecycle/Observer", "", "AndroidX.Lifecycle.IObserverInvoker")]
	public partial interface IObserver : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
	public partial interface ILifecycleOwner : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("androidx/lifecycle/LifecycleEventObserver", "", "AndroidX.Lifecycle.ILifecycleEventObserverInvoker")]
	public partial interface ILifecycleEventObserver : AndroidX.Lifecycle.ILifecycleObserver
	{
	}

	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
	public abstract partial class Lifecycle : Java.Lang.Object
	{
	}

	[Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
	public abstract partial class ViewModel : Java.Lang.Object
	{
	}

	[Register ("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
	public partial class ViewModelProvider : Java.Lang.Object
	{

		[Register ("androidx/lifecycle/ViewModelProvider$Factory", "", "AndroidX.Lifecycle.ViewModelProvider/IFactoryInvoker")]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}

	[Register ("androidx/lifecycle/ViewModelStoreOwner", "", "AndroidX.Lifecycle.IViewModelStoreOwnerInvoker")]
	public partial interface IViewModelStoreOwner : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
