// Stand-in for the AndroidX AndroidX.Lifecycle library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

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
