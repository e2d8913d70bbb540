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

// Stand-in for the AndroidX AndroidX.Lifecycle library (host): no Java VM runs here; calls into Java return defaults.
namespace AndroidX.Lifecycle
{
	public partial interface ILifecycleOwner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	public partial interface IDefaultLifecycleObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	public abstract partial class Lifecycle : global::Java.Lang.Object
	{
		protected Lifecycle (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public sealed partial class State : global::Java.Lang.Object
		{
			internal State (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	public abstract partial class LiveData : global::Java.Lang.Object
	{
		protected LiveData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class MutableLiveData : global::AndroidX.Lifecycle.LiveData
	{
		protected MutableLiveData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class ViewModel : global::Java.Lang.Object
	{
		protected ViewModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class ViewModelProvider : global::Java.Lang.Object
	{
		protected ViewModelProvider (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public partial interface IFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
		}
	}
}

// Stand-in for AndroidX Lifecycle (androidx.lifecycle; host Java library): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for AndroidX Lifecycle LiveData/MutableLiveData (androidx.lifecycle; host Java library): no Java VM runs
// here, so the live data keeps the last value posted or set, for it to be read back through Value.
namespace AndroidX.Lifecycle
{
	public abstract partial class LiveData
	{
		private Java.Lang.Object? heldValue;

		public virtual Java.Lang.Object? Value {
			get => heldValue;
			set { heldValue = value; Posted++; }
		}

		// How many times a value was set or posted, so that a post of the same value (an event's call) is seen.
		public int Posted { get; private set; }
	}

	public partial class MutableLiveData
	{
		// Java posts to the main thread; with no main loop here the value is stored at once.
		public virtual void PostValue (Java.Lang.Object? value) => Value = value;

		public virtual void SetValue (Java.Lang.Object? value) => Value = value;
	}
}

// Stand-in for LiveData.observeForever/removeObserver (AndroidX Lifecycle; host), as 146's stream download service
// watches its work requests: no Java VM runs here, so no value is ever delivered to the observer.
namespace AndroidX.Lifecycle
{
	public abstract partial class LiveData
	{
		public virtual void ObserveForever (IObserver observer) { }

		public virtual void RemoveObserver (IObserver observer) { }
	}
}

// Stand-in for androidx.lifecycle.ViewModel.onCleared (host): the hook a view model overrides to release what it
// holds when its screen is gone. Nothing calls it here.
namespace AndroidX.Lifecycle
{
	public abstract partial class ViewModel
	{
		protected virtual void OnCleared () { }
	}
}
